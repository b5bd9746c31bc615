/*
 * Serves HTTP endpoints for NFCe operations. Most take an encrypted payload, decrypt it, parse the
 * JSON into the matching data object and hand it to a new NFCeController tagged with this
 * instance's thread tag. Each of these endpoints first logs the encrypted input; on any failure it
 * logs the exception and answers with an M9999 result instead of throwing. The contingency and
 * incomplete-process methods instead work on a stored id through the NFCe product object. They
 * raise reload flags on Service.Servicos when the product asks, and they rethrow failures; their
 * screen variants also save a comunicacoesHist record. The log file name and thread tag are
 * per-instance fields shared by all of these paths.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Criptografia;
using Beltaro.MID6600.BO.DadosPdvDS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Mid_e.Client
{
    public class NFCeCriptoController : ApiController
    {
        /// <summary>
        /// Every log entry of this controller goes through EntrarNaFilaNFe on this one instance.
        /// </summary>
        private Proxy.Geracao_Log geracaolog = new Proxy.Geracao_Log();
        /// <summary>
        /// Each log call overwrites this field inside its own assignment expression, so it holds
        /// the most recent entry sent.
        /// </summary>
        private Proxy.Dados_log dadoslog = new Proxy.Dados_log();
        /// <summary>
        /// Built when the instance is created from today's year, two-digit month and day, and the
        /// current two-digit hour; for example, month 3 becomes "03" and hour 9 becomes "09". The
        /// contingency, screen and PodeEnviarContingencia methods overwrite it with the same
        /// pattern under the "LogTela" prefix, so log calls this instance makes after them go to
        /// that file.
        /// </summary>
        private string sNomeArquivoLog = "NFCe" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
        /// <summary>
        /// Computed once per instance from Proxy.Util. Every log entry carries it, and each
        /// NFCeController created here receives it through setNumeroThread.
        /// </summary>
        private string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

        #region Metodos privados
        /// <summary>
        /// Parses JSON into the given runtime type, and callers cast the returned object. A parse
        /// error is rethrown as a plain Exception whose message holds the whole input and the
        /// original error text, so the caller's error log entry shows what failed to parse.
        /// </summary>
        private object DeserializarObjeto(string conteudo, Type type)
        {
            try
            {
                return JsonConvert.DeserializeObject(conteudo, type);
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao deserializar o conteudo: " + conteudo + " \nErro:\n" + e.ToString());
            }
        }

        /// <summary>
        /// Encrypts texto with its indice through a new Criptografia instance per call, passing
        /// true as the third argument. Any failure comes back as a plain Exception carrying the
        /// original error text. Only Criptografa calls this.
        /// </summary>
        private string RetornaConteudoCriptografado(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                return new Criptografia.Criptografia().Encrypt(entradaCriptografada.texto, entradaCriptografada.indice, true);
            }
            catch (Exception e)
            {
                throw new Exception("Não foi possível criptografar o conteúdo da mensagem! \n" + e.ToString());
            }
        }

        /// <summary>
        /// Counterpart of the encryption helper: decrypts texto with the same indice and flag. It
        /// is the first step after logging in every encrypted endpoint, so a bad index or
        /// ciphertext stops the request here and is logged by that endpoint's catch.
        /// </summary>
        private string RetornaConteudoDescriptografado(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                return new Criptografia.Criptografia().Decrypt(entradaCriptografada.texto, entradaCriptografada.indice, true);
            }
            catch (Exception e)
            {
                throw new Exception("Não foi possível descriptografar o conteúdo da mensagem! \n" + e.ToString());
            }
        }
        #endregion

        #region Retorno de Erro
        // The text a failed request answers with; the exception itself goes to the log only.
        private const string MensagemErroRequisicao = "Não foi possível processar a requisição. Consulte o log para mais detalhes.";

        /// <summary>
        /// Builds the result the encrypted endpoints return on failure: cStat is fixed to M9999,
        /// xMotivo carries the given text, and no other field is set.
        /// </summary>
        private RetornoPadrao RetornoPadraoM9999(string mensagem)
        {
            return new RetornoPadrao()
            {
                cStat = "M9999",
                xMotivo = mensagem
            };
        }
        #endregion

        #region NFCe

        #region POST
        /// <summary>
        /// Logs the still-encrypted input before touching it, so a payload that fails to decrypt
        /// still leaves a trace. It then decrypts, parses a DadosNFCe and delegates. Any exception
        /// in these steps, including one from NFCeController.Autoriza, is logged and turned into
        /// the M9999 result rather than an HTTP error.
        /// </summary>
        [HttpPost]
        public RetornoPadrao Autoriza(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Autoriza", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                // A JSON literal null parses to null, and that null is passed on to NFCeController
                // unchanged.
                var dadosNFCe = (DadosNFCe)DeserializarObjeto(conteudoDescriptografado, typeof(DadosNFCe));

                // A fresh NFCeController is made for each call and given this instance's tag
                // before it is used.
                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);

                // Every delegation from this controller passes true as the second argument.
                return NFCeController.Autoriza(dadosNFCe, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Autoriza", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                // The request still completes normally, so cStat M9999 is the caller's only sign
                // of failure; the details sit in the file named by sNomeArquivoLog.
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// Follows the same path as Autoriza but ends in NFCeController.AutorizaCompactado; the
        /// input type, logging and failure result are identical.
        /// </summary>
        [HttpPost]
        public RetornoPadrao AutorizaCompactado(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaCompactado", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosNFCe = (DadosNFCe)DeserializarObjeto(conteudoDescriptografado, typeof(DadosNFCe));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);

                return NFCeController.AutorizaCompactado(dadosNFCe, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaCompactado", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// Takes a stored contingency id in plain form and runs it through a BLL NFCe product.
        /// Unlike the encrypted endpoints, it logs and then rethrows, so AutorizaContingenciaTela
        /// sees the failure. The rethrown Exception's message is the full text of the original, but
        /// the original exception type is not kept.
        /// </summary>
        public RetornoPadrao AutorizaContingencia(long idContingencia, string _sThread = "")
        {
            AbstractProduto nota = new Beltaro.Mid_e.Client.BLL.Produtos.NFCe();
            RetornoPadrao retorno = new RetornoPadrao();
            // Switches this instance's log file to the LogTela prefix before anything is logged.
            sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
            try
            {
                retorno = nota.AutorizaContingencia(idContingencia);

                // When the product asks for it, copies sRecarregar_CNPJ into the static
                // Service.Servicos and sets blnAtualiza_Emissores. These fields are static and so
                // visible to every request; this method only ever sets the flag to true and never
                // clears it.
                if (nota.blnAtualiza_Emissores)
                {
                    Service.Servicos.listatCNPJRecarregar = nota.sRecarregar_CNPJ;
                    Service.Servicos.blnAtualiza_Emissores = true;
                }
            }
            catch (Exception e)
            {
                // An empty _sThread means this instance's own tag is used.
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = (_sThread == "" ? sThread : _sThread), Metodo = "NFCeCriptoController.AutorizaContingencia", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                throw new Exception(e.ToString());
            }
            return retorno;
        }

        /// <summary>
        /// Follows the flow of AutorizaContingencia but calls the product's
        /// AutorizaContingenciaSAT, and on success also logs the returned result object.
        /// </summary>
        public RetornoPadrao AutorizaContingenciaSAT(long idContingencia, string _sThread = "")
        {
            AbstractProduto nota = new Beltaro.Mid_e.Client.BLL.Produtos.NFCe();
            RetornoPadrao retorno = new RetornoPadrao();
            sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
            try
            {
                retorno = nota.AutorizaContingenciaSAT(idContingencia);

                if (nota.blnAtualiza_Emissores)
                {
                    Service.Servicos.listatCNPJRecarregar = nota.sRecarregar_CNPJ;
                    Service.Servicos.blnAtualiza_Emissores = true;
                }
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = (_sThread == "" ? sThread : _sThread), Metodo = "NFCeCriptoController.AutorizaProcessoIncompleto", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                throw new Exception(e.ToString());
            }
            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaProcessoIncompleto", oObjeto = retorno });
            return retorno;
        }

        /// <summary>
        /// Screen entry point for a SAT contingency. It wraps AutorizaContingenciaSAT with a
        /// comunicacoesHist record stamped first with the start time, then with the return time and
        /// sucesso set to 1 or 0. The record is saved on both paths before the result is returned
        /// or the error is rethrown.
        /// </summary>
        [HttpPost]
        public RetornoPadrao AutorizaContingenciaSATTela(long idContingencia)
        {
            sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
            var hist = new comunicacoesHistBLL();
            // qtdeNotas is fixed at 1 because one contingency id is handled per call.
            var item = new comunicacoesHist() { tipoComunicacao = "Contingência CFe SAT", data = DateTime.Now, qtdeNotas = 1 };
            RetornoPadrao result = new RetornoPadrao();
            try
            {
                // Passing sThread gives the inner method's error log this instance's tag, the same
                // tag its default would pick.
                result = AutorizaContingenciaSAT(idContingencia, sThread);


                item.dataRetorno = DateTime.Now;
                item.sucesso = 1;
                // If Salvar itself throws here, control moves to the catch, which saves a second
                // record marked as failed.
                hist.Salvar(item);
            }
            catch (Exception e)
            {
                item.dataRetorno = DateTime.Now;
                item.sucesso = 0;
                // Only the exception's message goes into the history record; the full text goes to
                // the log.
                item.erro = e.Message;
                hist.Salvar(item);
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaContingenciaTela", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                throw new Exception(e.ToString());

            }
            return result;
        }

        /// <summary>
        /// Screen entry point for an NFCe contingency. It records history exactly like the SAT
        /// variant, under its own tipoComunicacao label, around AutorizaContingencia.
        /// </summary>
        [HttpPost]
        public RetornoPadrao AutorizaContingenciaTela(long idContingencia)
        {
            var hist = new comunicacoesHistBLL();
            var item = new comunicacoesHist() { tipoComunicacao = "Contingência NFC-e", data = DateTime.Now, qtdeNotas = 1 };
            RetornoPadrao result = new RetornoPadrao();
            sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
            try
            {
               result = AutorizaContingencia(idContingencia, sThread);
               item.dataRetorno = DateTime.Now;
               item.sucesso = 1;
               hist.Salvar(item);
            }
            catch (Exception e)
            {
                item.dataRetorno = DateTime.Now;
                item.sucesso = 0;
                item.erro = e.Message;
                hist.Salvar(item);
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaContingenciaTela", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                throw new Exception(e.ToString());

            }
            return result;
        }

        /// <summary>
        /// Encrypted path like Autoriza: it parses a DadosNFCe and ends in
        /// NFCeController.AutorizaCorrecaoEPEC.
        /// </summary>
        [HttpPost]
        public RetornoPadrao AutorizaCorrecaoEPEC(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaCorrecaoEPEC", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosNFCe = (DadosNFCe)DeserializarObjeto(conteudoDescriptografado, typeof(DadosNFCe));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.AutorizaCorrecaoEPEC(dadosNFCe, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaCorrecaoEPEC", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// Resumes a stored note by idNota through the product's AutorizaProcessoIncompleto.
        /// Logging, the emitter-reload flags and rethrowing follow AutorizaContingencia.
        /// </summary>
        public RetornoPadrao AutorizaProcessoIncompleto(long idNota, string _sThread = "")
        {
            AbstractProduto nota = new Beltaro.Mid_e.Client.BLL.Produtos.NFCe();
            RetornoPadrao retorno = new RetornoPadrao();
            sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
            try
            {
                retorno = nota.AutorizaProcessoIncompleto(idNota);

                if (nota.blnAtualiza_Emissores)
                {
                    Service.Servicos.listatCNPJRecarregar = nota.sRecarregar_CNPJ;
                    Service.Servicos.blnAtualiza_Emissores = true;
                }
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = (_sThread == "" ? sThread : _sThread), Metodo = "NFCeCriptoController.AutorizaProcessoIncompleto", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                throw new Exception(e.ToString());
            }
            return retorno;
        }

        /// <summary>
        /// The decrypted content is parsed as DadosXml, not DadosNFCe, before it goes to
        /// NFCeController.AutorizaXml.
        /// </summary>
        [HttpPost]
        public RetornoPadrao AutorizaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaXml", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosXml = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.AutorizaXml(dadosXml, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.AutorizaXml", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// The decrypted content is parsed as DadosEvento for the cancellation call; failures end
        /// in the M9999 result.
        /// </summary>
        [HttpPost]
        public RetornoPadrao Cancela(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Cancela", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosEvento = (DadosEvento)DeserializarObjeto(conteudoDescriptografado, typeof(DadosEvento));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.Cancela(dadosEvento, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Cancela", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// DadosXml variant of Cancela, ending in NFCeController.CancelaXml.
        /// </summary>
        [HttpPost]
        public RetornoPadrao CancelaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.CancelaXml", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosXml = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.CancelaXml(dadosXml, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.CancelaXml", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// Parses DadosConsulta and delegates to NFCeController.Consulta, with the same logging and
        /// M9999 failure result as the other encrypted endpoints.
        /// </summary>
        [HttpPost]
        public RetornoPadrao Consulta(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Consulta", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosConsulta = (DadosConsulta)DeserializarObjeto(conteudoDescriptografado, typeof(DadosConsulta));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.Consulta(dadosConsulta, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Consulta", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }
        
        /// <summary>
        /// Returns a DadosAgendamentoCancelamento rather than a RetornoPadrao, so it cannot carry
        /// M9999; on any failure it logs and returns null. Unlike the other delegations, it passes
        /// no second argument.
        /// </summary>
        [HttpPost]
        public DadosAgendamentoCancelamento ConsultaMotivo(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.ConsultaMotivo", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosConsulta = (DadosConsulta)DeserializarObjeto(conteudoDescriptografado, typeof(DadosConsulta));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.ConsultaMotivo(dadosConsulta);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.ConsultaMotivo", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return null;
            }
        }

        /// <summary>
        /// DadosXml variant of Consulta, ending in NFCeController.ConsultaXml.
        /// </summary>
        [HttpPost]
        public RetornoPadrao ConsultaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.ConsultaXml", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosXml = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.ConsultaXml(dadosXml, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.ConsultaXml", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// Encrypts caller-supplied text and returns the ciphertext string. Nothing is logged and
        /// nothing is caught here, so a failure leaves as the helper's exception and Web API
        /// answers it with an error response.
        /// </summary>
        [HttpPost]
        public string Criptografa(EntradaCriptografada entradaCriptografada)
        {
            return RetornaConteudoCriptografado(entradaCriptografada);
        }

        /// <summary>
        /// Inverse of Criptografa, with the same failure behaviour: nothing logged and nothing
        /// caught.
        /// </summary>
        [HttpPost]
        public string Decriptografa(EntradaCriptografada entradaCriptografada)
        {
            return RetornaConteudoDescriptografado(entradaCriptografada);
        }

        /// <summary>
        /// Takes DadosConsulta unencrypted. A missing or blank CNPJ raises ApplicationException
        /// before the product is created; other failures propagate without logging.
        /// </summary>
        [HttpPost]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            if (string.IsNullOrWhiteSpace(dadosConsulta.CNPJ))
                throw new ApplicationException("É necessário informar o CNPJ.");

            var model = new Beltaro.Mid_e.Client.BLL.Produtos.NFCe();
            return model.GetByStatusAlteracao(dadosConsulta);
        }
        /// <summary>
        /// GET endpoint that binds CNPJ and serie from the request and passes them straight to the
        /// product's GetUltimaNota, without logging or error mapping.
        /// </summary>
        [HttpGet]
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie) {
            var model = new Beltaro.Mid_e.Client.BLL.Produtos.NFCe();
            return model.GetUltimaNota(CNPJ, serie);
        }

        /// <summary>
        /// Parses DadosInutilizacao and delegates to NFCeController.Inutiliza; failures end in the
        /// M9999 result.
        /// </summary>
        [HttpPost]
        public RetornoPadrao Inutiliza(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Inutiliza", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });
                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosInutilizacao = (DadosInutilizacao)DeserializarObjeto(conteudoDescriptografado, typeof(DadosInutilizacao));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.Inutiliza(dadosInutilizacao, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.Inutiliza", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// DadosXml variant of Inutiliza, ending in NFCeController.InutilizaXml.
        /// </summary>
        [HttpPost]
        public RetornoPadrao InutilizaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.InutilizaXml", Mensagem = "EntradaCriptografada", oObjeto = entradaCriptografada });

                var conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var dadosXml = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));

                NFCeController NFCeController = new NFCeController();
                NFCeController.setNumeroThread(sThread);
                return NFCeController.InutilizaXml(dadosXml, true);
            }
            catch (Exception e)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "NFCeCriptoController.InutilizaXml", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        


        #endregion POST

        #region GET

        
        /// <summary>
        /// Renames the log file to the LogTela pattern, then returns the result of
        /// Service.Servicos.Conseguiu_Autenticacao called with this instance's tag and that file
        /// name.
        /// </summary>
        [HttpGet]
        public bool PodeEnviarContingencia(bool bZalvirel)
        {
            sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
            return Service.Servicos.Conseguiu_Autenticacao(sThread, 0, "", sNomeArquivoLog, 0);
        }
        

        #endregion GET

        #endregion NFCe
    }
}
