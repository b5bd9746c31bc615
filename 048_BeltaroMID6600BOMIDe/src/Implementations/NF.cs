/*
 * Runs the NF-e operations (authorization, cancellation, voiding of number ranges, correction
 * letters, status queries, DFe distribution intake and recipient key listing) and is exported
 * through MEF as the "NF" implementation of InterfaceNF. Most public entries validate input,
 * resolve the emitter from CNPJ and environment, check that the caller's solution and IP may use
 * this server, then build a product and a ContextoProduto that builds and sends the message. Each
 * entry then writes a server process log and returns a RetornoPadrao. XML and compressed-JSON
 * variants parse their payload and hand it to the same private *Geral methods or to EnviaNFe.
 * Instances hold per-request state: the header snapshot, the remote IP, and timing fields that
 * each operation resets.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Validacoes;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.NFeDistribuicaoDFe;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using MidProcessoServidorLogDS = Beltaro.MID6601.BO.MidProcessoServidorLogDS;
using MidNotaNfeDS = Beltaro.MID6601.BO.MidNotaNfeDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    [Export(typeof(InterfaceNF))]
    [ExportMetadata("RepositoryName", "NF")]
    public partial class NF : InterfaceNF
    {

        /// <summary>
        /// Headers are captured once, when the instance is created. Verifica_Acesso_Servidor reads
        /// "CurrentUser" from this snapshot, while GetNomeUsuarioLOG reads the headers again on
        /// every call.
        /// </summary>
        private Dictionary<String, String> headers = ServiceHelper.GetHttpHeaders();
        private MensagensRetorno msgRetorno = new MensagensRetorno();
        private UtilComunicacao utilcomunicacao = new UtilComunicacao();
        private UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
        private Util util = new Util();

        /// <summary>
        /// Hex thread tag passed as the first argument of every log call and copied into each
        /// product, so all lines of one request carry the same tag.
        /// </summary>
        public string sThread = Funcoes.IntToHex(Funcoes.Seleciona_Numero_Thread());
        /// <summary>
        /// Log file name shared by every operation here and handed to products and correction
        /// objects: the name of TipoProduto.NFCe followed by the literal "_#DATA#".
        /// </summary>
        public string sNome_Arquivo_Log = Enum.GetName(typeof(TipoProduto), TipoProduto.NFCe) + "_#DATA#";

        /// <summary>
        /// Evaluated during construction, so an instance can only be created while
        /// HttpContext.Current is set; outside a request this initializer fails with a
        /// NullReferenceException.
        /// </summary>
        private string ipAddress = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
        /// <summary>
        /// Start time for the "Tempo Processamento" log text. CancelaNFeGeral, InutilizaNFeGeral,
        /// ConsultaNFeGeral, EnviaNFe and Chaves_Destinacao reset it; the other methods measure
        /// from whatever value it last held.
        /// </summary>
        private DateTime dtInicio_Processamento = DateTime.Now;
        /// <summary>
        /// Database clock at reception; the operations copy it into objProduto.DataHoraRec after
        /// sending.
        /// </summary>
        protected DateTime dataHoraRecBD = DateTime.MinValue;
        protected DateTime dataHoraRetBD = DateTime.MinValue;

        /// <summary>
        /// Static, so the uppercased host name is resolved once per process and reused in every
        /// server process log record.
        /// </summary>
        private static string sHostName = Dns.GetHostName().ToUpper();



        /// <summary>
        /// Insere o log de erro de processos do MID no servidor
        /// </summary>
        /// <param name="iLxTipoProcessoServidorLog"></param>
        private void InsereLogProcessoServidor(Int32 iLxTipoProcessoServidorLog, Int32? IDNota_Log = null)
        {
            // An IdNota of zero is treated as "no note", so the log row gets null instead of 0.
            if (IDNota_Log == 0 && IDNota_Log != null) { IDNota_Log = null; }
            // Grava o log do processo do MID no servidor
            try
            {
                // A row is written when the web config enables this log type, or for any type
                // above 100, which is always recorded. Any failure while writing is swallowed by
                // the empty catch, so logging never changes the operation's response.
                if (Util.GravarProcessoServidorLogWebConfig(iLxTipoProcessoServidorLog) || iLxTipoProcessoServidorLog > 100) // Acima do código 100 para logs de funções internas ou com sistemas exernos.
                {
                    MidProcessoServidorLogDS.MidProcessoServidorLog oMidProcessoServidorLog = new MidProcessoServidorLogDS.MidProcessoServidorLog();
                    oMidProcessoServidorLog.OnAfterAdd();
                    oMidProcessoServidorLog.DataLog = DateTime.Now;
                    oMidProcessoServidorLog.Log = sHostName;
                    oMidProcessoServidorLog.LogDetalhe = ipAddress;
                    // The log type column is a byte, so type codes are expected to fit in 0–255.
                    oMidProcessoServidorLog.LxTipoProcessoServidorLog = (Byte)(Int16)iLxTipoProcessoServidorLog;
                    // The first insert happens before IdNota is assigned; the same object then
                    // receives IDNota_Log and is inserted again.
                    MidProcessoServidorLogRules.InsertLogProcessoServidor(oMidProcessoServidorLog, true);
                    oMidProcessoServidorLog.IdNota = IDNota_Log;
                    MidProcessoServidorLogRules.InsertLogProcessoServidor(oMidProcessoServidorLog, true);
                }
            }
            catch
            {
            }

            // Runs on every call, whatever happened above: the de-para XML is regenerated, and any
            // non-empty message returned is written to the error log.
            Util util = new Util();
            string sErro_de_Para = util.Gera_XML_de_para();
            if (sErro_de_Para != "")
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.InsereLogProcessoServidor", "Erro", sErro_de_Para, true, "", "");
            }
        }


        /// <summary>
        /// Verifica se a solução que esta enviando o dado é valida para este servidor.
        /// 
        /// Caso a solução houver falha nesta rotina, ele devolve o cStat igual a zero e xMotivo com a mensagem de erro.
        /// </summary>
        /// <param name="IdSolucao"></param>
        private void Verifica_Acesso_Servidor(Byte? IdSolucao)
        {
            // With no solution id there is nothing to check, so the request is allowed.
            if (IdSolucao == null)
            {
                return;
            }

            MidSolucaoRules objMidSolucaoRules = new MidSolucaoRules();
            // Looks up the user/server pair from the "CurrentUser" header and the remote IP. If
            // the header is missing, the dictionary indexer throws KeyNotFoundException, and the
            // calling operation turns it into an M9999 response.
            MidSolucaoRules.Usuario_Servidor oMidSolucaoRules = objMidSolucaoRules.Indica_Usuario_Servidor(headers["CurrentUser"], ipAddress); // Obtém o usuário a partir do cabeçalho informado na sessão
            RetornoPadrao retornoPadrao = null;

            // If no record is found for the user and IP, no rejection is produced.
            if (oMidSolucaoRules != null)
            {
                // The three checks run in sequence, and each failing one overwrites retornoPadrao,
                // so the last failure wins. For example, if the IP is not authorized and
                // ID_SOLUCAO differs from IdSolucao, the caller gets Nao_Autorizado_Solucao with
                // the name of the requested solution.
                if (!oMidSolucaoRules.IP_AUTORIZADO)
                {
                    retornoPadrao = msgRetorno.RetornoPadrao(StatusMID.IP_nao_Autorizado, ipAddress);
                }

                if (oMidSolucaoRules.SOLUCAO_DIFERENTE)
                {
                    retornoPadrao = msgRetorno.RetornoPadrao(StatusMID.Nao_Autorizado_Solucao, oMidSolucaoRules.SOLUCAO);
                }

                if (oMidSolucaoRules.ID_SOLUCAO != IdSolucao)
                {
                    String descSolucao = objMidSolucaoRules.Nome_Solucao((Byte)IdSolucao);
                    retornoPadrao = msgRetorno.RetornoPadrao(StatusMID.Nao_Autorizado_Solucao, descSolucao);
                }
            }

            // Disposed before the exception below is thrown, so the rules object is released
            // whether access is granted or denied.
            objMidSolucaoRules.Dispose();

            if (retornoPadrao != null)
            {
                // Callers catch RetornoPadraoException as a normal business response, not as a
                // processing error.
                throw new RetornoPadraoException(retornoPadrao);
            }
        }

        /// <summary>
        /// Operação de cancelamento de uma NFe.
        /// </summary>
        /// <param name="dadosCancelamento">Dados do cancelamento, utilizado para construir o XML de cancelamento</param>
        /// <returns></returns>
        public RetornoPadrao CancelaNFe(DadosEvento dadosCancelamento)
        {
            // Passes an empty XML, so the event is built from dadosCancelamento and
            // ValidaCertificado receives false.
            return CancelaNFeGeral(dadosCancelamento, "");
        }

        /// <summary>
        /// Operação de cancelamento de uma NFe Geral, com a informação do XML assinado ou não.
        /// </summary>
        /// <param name="dadosCancelamento">Dados do cancelamento, utilizado para construir o XML de cancelamento</param>
        /// <param name="sXmlAssinado"></param>
        /// <returns></returns>
        private RetornoPadrao CancelaNFeGeral(DadosEvento dadosCancelamento, string sXmlAssinado = "")
        {
            // Resets the shared timing fields for this request.
            dtInicio_Processamento = DateTime.Now;
            dataHoraRecBD = Funcoes.GetDateTimeBD();
            // A null request returns DadosJsonNulo before anything is logged or any emitter is
            // resolved.
            if (dadosCancelamento == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            Boolean bErroProcessamento = false;

            // Logs the received request as its ToString text plus its JSON with null members
            // omitted, and appends the caller's XML when one was supplied.
            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.CancelaNFe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosCancelamento.ToString() + JsonConvert.SerializeObject(dadosCancelamento, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }) + (sXmlAssinado.IsNullOrEmpty() ? "" : " XML=" + sXmlAssinado), sNome_Arquivo_Log, "");

            Boolean bXmlAssinado = !string.IsNullOrEmpty(sXmlAssinado);

            RetornoPadrao objRetornoPadrao = null;
            IOperacoesProduto objProduto = null;
            DadosCadastraisTerceiro objTerceiro = null;
            try
            {
                MensagensRetorno msg = new MensagensRetorno();

                // Requires chNFe, xJust and dhEvento and the cancellation tpEvento. A failure
                // throws a RetornoPadraoException, which the first catch turns into the response.
                ValidaDadosNecessariosAoCancelamento(dadosCancelamento, msg);

                TipoProduto tipoDoProduto = TipoProduto.NFe;

                // Splits the 44-digit access key by position: Substring(6,14) is the 14 digits
                // after the first six, Substring(22,3) is three digits at offset 22, and
                // Substring(25,9) is nine digits at offset 25. For example, "001" becomes series 1
                // and "000000123" becomes number 123.
                string cnpjEmitente = dadosCancelamento.chNFe.Substring(6, 14);
                Int16 serieNota = Convert.ToInt16(dadosCancelamento.chNFe.Substring(22, 3));
                Int64 numeroNota = Convert.ToInt64(dadosCancelamento.chNFe.Substring(25, 9));

                // The emitter is resolved from the CNPJ embedded in the key and the requested
                // environment.
                objTerceiro = FactoryTerceiro.CriaTerceiro(cnpjEmitente, dadosCancelamento.tpAmb);

                // The access check runs before a product is created; a denial leaves objProduto
                // null, so the process log is written without an IdNota.
                Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                objProduto = FactoryProduto.CriaProduto(tipoDoProduto, objTerceiro);

                // The certificate rule is told whether the caller already signed the XML, and the
                // second rule requires the emitter to be linked to the product. Valida raises the
                // rejection when a rule fails.
                var validacao = new ValidaSituacaoCadastral();
                validacao.AdicionaRegra(new ValidaCertificado(objTerceiro, bXmlAssinado));
                validacao.AdicionaRegra(new ValidaVinculoAoProduto(objTerceiro, objProduto));
                validacao.Valida();

                // One ListaServicos instance is shared by the service configuration and the
                // context, so both work on the same service list.
                ListaServicos ListaServicos = new ListaServicos();
                var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.Cancela, ListaServicos, msg, dadosCancelamento.versao);

                ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, ListaServicos);

                // The product gets the same thread tag and log file, so its own log lines land
                // next to these.
                objProduto.Thread = sThread;
                objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                // Builds the cancellation event, using sXmlAssinado when one was given, then sends
                // it as PedidoCancelamento.
                contextoProduto.ConstroiEventoParaProduto(dadosCancelamento, TipoOperacao.Cancela, sXmlAssinado);

                objRetornoPadrao = contextoProduto.Envia(msg, TipoOperacaoEnum.PedidoCancelamento);

                objProduto.DataHoraRec = dataHoraRecBD;

                // The parent note record is saved only when the send produced an IdNota.
                if (!objProduto.IdNota.IsNullOrEmpty())
                {
                    objProduto.SalvaMidNotaPaiEspecifica();

                    // For return codes 218, 573 or 580, the status stored for the note is read
                    // back. If it is 100 or 150, the note is set to PROCESSO_INCOMPLETO and saved,
                    // and a fresh consultation is sent to SEFAZ. A consultation answer of 135 or
                    // 155 then replaces the cancellation response; any other answer leaves it
                    // unchanged.
                    if (objRetornoPadrao.cStat == "218" || objRetornoPadrao.cStat == "573" || objRetornoPadrao.cStat == "580")
                    {
                        string cStatConsulta = objProduto.BuscaCodStatus();

                        if (cStatConsulta == "100" || cStatConsulta == "150")
                        {
                            objProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));
                            objProduto.SalvaMidNotaEspecifica();

                            // The consultation reuses the key positions above, asks for no DANFE
                            // and no XML, and forces the SEFAZ path with ConsultaSefaz.
                            DadosConsulta dadosEnvio = new DadosConsulta
                            {
                                CNPJ = dadosCancelamento.chNFe.Substring(6, 14),
                                nNF = Convert.ToInt64(dadosCancelamento.chNFe.Substring(25, 9)),
                                serie = Convert.ToInt16(dadosCancelamento.chNFe.Substring(22, 3)),
                                GeraDanfe = false,
                                GeraDanfeHTML = false,
                                DevolveXml = false,
                                tpAmb = dadosCancelamento.tpAmb,
                                ConsultaSefaz = true
                            };

                            dadosEnvio.Consulta_entre_Servidores = true; // Para consultar servidor principal ao cancelar.

                            // ConsultaNFe resets dtInicio_Processamento and dataHoraRecBD, so the
                            // elapsed time logged at the end of this cancellation counts from the
                            // consultation's start.
                            RetornoPadrao dadosConsulta = ConsultaNFe(dadosEnvio);

                            if (!dadosConsulta.IsNullOrEmpty())
                            {
                                if (dadosConsulta.cStat == "135" || dadosConsulta.cStat == "155")
                                {
                                    objRetornoPadrao = dadosConsulta;
                                }
                            }
                        }
                    }
                }
            }
            catch (RetornoPadraoException ex)
            {
                // Business rejections keep their own response and are not flagged as errors, so
                // they are logged as a normal return to the caller.
                objRetornoPadrao = ex.RetornoPadrao;
            }
            catch (TransformacaoException ex)
            {
                bErroProcessamento = true;
                // Every other failure becomes M9999. Transformation errors carry only their
                // message; database and unexpected errors carry the full exception text.
                objRetornoPadrao = GetRetornoPadrao("M9999", ex.Message);
            }
            catch (EntityException ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", "Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString());
            }
            catch (Exception ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", "Erro não tratado.\n" + ex.ToString());
            }

            // The process log row is tied to the note only when a product was created.
            if (objProduto != null) { InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.CancelarNota, objProduto.IdNota); } else { InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.CancelarNota); }
            // The emitter's DataAlteracao is copied onto the response, which every path above has
            // assigned.
            if (objTerceiro != null) { if (objTerceiro.DataAlteracao != null) { objRetornoPadrao.DataAlteracao = objTerceiro.DataAlteracao; } }

            // Processing errors go to the error log; rejections and successes go to the mandatory
            // log as "Retorno ao PDV".
            if (bErroProcessamento)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.CancelaNFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }
            else
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.CancelaNFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", objRetornoPadrao, sNome_Arquivo_Log, "");
            }
            return objRetornoPadrao;
        }

        /// <summary>
        /// Operação de inutilizar uma NFe.
        /// </summary>
        /// <param name="dadosInutilizacao"></param>
        /// <returns></returns>
        public RetornoPadrao InutilizaNFe(DadosInutilizacao dadosInutilizacao)
        {
            // Delegates with an empty XML, so the voiding request is built from the fields of
            // dadosInutilizacao.
            return InutilizaNFeGeral(dadosInutilizacao, "");
        }

        /// <summary>
        /// Operação de inutilizar uma NFe Geral, com a informação do XML assinado ou não.
        /// </summary>
        /// <param name="dadosInutilizacao"></param>
        /// <returns></returns>
        private RetornoPadrao InutilizaNFeGeral(DadosInutilizacao dadosInutilizacao, string sXmlAssinado = "")
        {
            // Resets the shared timing fields for this request.
            dtInicio_Processamento = DateTime.Now;
            dataHoraRecBD = Funcoes.GetDateTimeBD();
            if (dadosInutilizacao == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            Boolean bErroProcessamento = false;

            // Logs the received request as its ToString text and its JSON with null members
            // omitted, plus the caller's XML when supplied.
            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.CancelaNFe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosInutilizacao.ToString() + JsonConvert.SerializeObject(dadosInutilizacao, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }) + (sXmlAssinado.IsNullOrEmpty() ? "" : " XML=" + sXmlAssinado), sNome_Arquivo_Log, "");

            Boolean bXmlAssinado = !string.IsNullOrEmpty(sXmlAssinado);
            IOperacoesProduto objProduto = null;
            DadosCadastraisTerceiro objTerceiro = null;
            RetornoPadrao objRetornoPadrao = null;
            // Declared outside the try block because the duplicate correction after it also needs
            // the service list.
            ListaServicos ListaServicos = new ListaServicos();
            try
            {
                // Both ends of the number range must be positive. For example, nNFIni = 0 returns
                // DadosInformadosInutilizacaoinvalido and quotes the value.
                if (dadosInutilizacao.nNFIni <= 0)
                {
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.DadosInformadosInutilizacaoinvalido, "Número da Nota Inicial inválido " + dadosInutilizacao.nNFIni));
                }
                if (dadosInutilizacao.nNFFin <= 0)
                {
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.DadosInformadosInutilizacaoinvalido, "Número da Nota Final inválido " + dadosInutilizacao.nNFFin));
                }

                // Each character returned by Caracteres_Invalidos(true) is removed from xJust with
                // one Replace per character. For example, if the list were "&<", then "a&b<c"
                // would become "abc".
                string sCaracteres_Invalidos = util.Caracteres_Invalidos(true); //escolher aqui se vai querer so os indesejaveis ou tambem os acentos
                if (sCaracteres_Invalidos != "")
                {
                    for (Int32 lc = 0; lc < sCaracteres_Invalidos.Length; lc++)
                    {
                        dadosInutilizacao.xJust = dadosInutilizacao.xJust.Replace(sCaracteres_Invalidos[lc].ToString(), "");
                    }
                }

                TipoProduto tipoDoProduto = TipoProduto.NFe;

                MensagensRetorno msg = new MensagensRetorno();

                // Reduces the year to two digits by padding to four and taking positions 2–3: 2024
                // → "2024" → 24; 24 → "0024" → 24; 7 → "0007" → 0.
                dadosInutilizacao.ano = Convert.ToInt32(dadosInutilizacao.ano.ToString().PadLeft(4, '0').Substring(2, 2));

                // The emitter comes straight from the request CNPJ, not from an access key.
                objTerceiro = FactoryTerceiro.CriaTerceiro(dadosInutilizacao.CNPJ, dadosInutilizacao.tpAmb);

                Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                objProduto = FactoryProduto.CriaProduto(tipoDoProduto, objTerceiro);

                var validacao = new ValidaSituacaoCadastral();
                validacao.AdicionaRegra(new ValidaCertificado(objTerceiro, bXmlAssinado));
                validacao.AdicionaRegra(new ValidaVinculoAoProduto(objTerceiro, objProduto));
                validacao.Valida();


                var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.Inutiliza, ListaServicos, msg, dadosInutilizacao.versao);

                ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, ListaServicos);


                objProduto.Thread = sThread;
                objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                // DevolveXml is nullable; only an explicit true asks for the XML to be returned.
                objProduto.SetDevolveXmlAutorizacao(dadosInutilizacao.DevolveXml == true);
                // Builds the voiding message, using sXmlAssinado as-is when present, then sends it
                // as SolicitacaoInutilizacao.
                contextoProduto.ConstroiProdutoInutilizacao(dadosInutilizacao, TipoOperacao.Inutiliza, sXmlAssinado);

                objRetornoPadrao = contextoProduto.Envia(msg, TipoOperacaoEnum.SolicitacaoInutilizacao);

                objProduto.DataHoraRec = dataHoraRecBD;

                // The parent note record is saved only when the send produced an IdNota.
                if (!objProduto.IdNota.IsNullOrEmpty())
                {
                    objProduto.SalvaMidNotaPaiEspecifica();
                }
            }
            catch (RetornoPadraoException ex)
            {
                objRetornoPadrao = ex.RetornoPadrao;
            }
            catch (TransformacaoException ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", ex.Message);
            }
            catch (EntityException ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", "Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString());
            }
            catch (Exception ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", "Erro não tratado.\n" + ex.ToString());
            }

            // Duplicate handling runs only when a product was created, because it needs the
            // product's IdNota.
            if (objProduto != null)
            {
                InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.InutilizarNota, objProduto.IdNota);

                // The corrector is seeded with the ids of the INUTILIZACAO-group services for the
                // emitter's UF; the UF is null when no emitter was resolved.
                ProcessosCorrecao objProcessosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, ListaServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value), ServicoTipo.Inutilizacao, (int)TipoProduto.NFCe, objTerceiro.IsNullOrEmpty() ? null : objTerceiro.SiglaUF).Select(f => (Int32)f.IdServicoDetalhe.Value).ToList()); //Percorre todos os servicos de nota que aceitam inutilizacao.

                // Runs only when cStat is one of the voiding-duplicate codes.
                // Correcao_Inutilizacoes_Duplicadas returns either a replacement response or null.
                if (objProcessosCorrecao.lstCodigos_Duplicidade_Inutilizacao.Contains(objRetornoPadrao.cStat))
                {
                    RetornoPadrao objRetorno_Tmp = objProcessosCorrecao.Correcao_Inutilizacoes_Duplicadas(objProduto.IdNota, (int)TipoProduto.NFCe, objRetornoPadrao.cStat, dadosInutilizacao.CNPJ, dadosInutilizacao.nNFIni, dadosInutilizacao.serie.ToString());

                    // When that returns null and cStat is also a general duplicate code, a second
                    // corrector built over the authorization reception services runs
                    // Correcao_Duplicidades from nNFIni. Its result replaces the response only
                    // when it is non-null.
                    if (objRetorno_Tmp == null)
                    {
                        if (objProcessosCorrecao.lstCodigos_Duplicidade.Contains(objRetornoPadrao.cStat))
                        {
                            objProcessosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, ListaServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, (int)TipoProduto.NFCe, objTerceiro.IsNullOrEmpty() ? null : objTerceiro.SiglaUF).Select(f => (Int32)f.IdServicoDetalhe.Value).ToList(), new List<int> { 0 });

                            objRetorno_Tmp = objProcessosCorrecao.Correcao_Duplicidades(objProduto.IdNota, (int)TipoProduto.NFCe, -1, DateTime.Now, objRetornoPadrao.cStat, dadosInutilizacao.CNPJ, dadosInutilizacao.nNFIni, dadosInutilizacao.serie.ToString(), false);

                            if (objRetorno_Tmp != null)
                            {
                                objRetornoPadrao = objRetorno_Tmp;
                            }
                        }
                    }
                    else
                    {
                        objRetornoPadrao = objRetorno_Tmp;
                    }
                }
            }
            else
            {
                InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.InutilizarNota);
            }

            // Removes every "E" from cStat, so "E204" becomes "204". A null response or cStat
            // throws here, and the empty catch ignores it.
            try { if (objRetornoPadrao.cStat.Contains("E")) { objRetornoPadrao.cStat = objRetornoPadrao.cStat.Replace("E", ""); } }
            catch { }

            // The emitter's DataAlteracao is copied onto the final response.
            if (objTerceiro != null) { if (objTerceiro.DataAlteracao != null) { objRetornoPadrao.DataAlteracao = objTerceiro.DataAlteracao; } }

            // Error log for processing failures, mandatory log otherwise; both include the elapsed
            // time since the reset at the start.
            if (bErroProcessamento)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.InutilizaNFeGeral. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }
            else
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.InutilizaNFeGeral. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", objRetornoPadrao, sNome_Arquivo_Log, "");
            }
            return objRetornoPadrao;
        }

        /// <summary>
        /// Consulta os dados de uma NFe fornecendo apenas dados referente a NFe.
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        public RetornoPadrao ConsultaNFe(DadosConsulta dadosConsulta)
        {
            // With bSomente_Consulta false, the path is chosen by dadosConsulta.ConsultaSefaz:
            // true queries SEFAZ, anything else looks the note up locally.
            return ConsultaNFeGeral(dadosConsulta, false);
        }

        /// <summary>
        /// Consulta os dados de uma NFe fornecendo apenas dados referente a NFe, Geral.
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        private RetornoPadrao ConsultaNFeGeral(DadosConsulta dadosConsulta, bool bSomente_Consulta, bool forcaConsultaNotaRejeitada = false, bool consultaComXml = false)
        {
            // Resets the shared timing fields for this request.
            dtInicio_Processamento = DateTime.Now;
            dataHoraRecBD = Funcoes.GetDateTimeBD();
            if (dadosConsulta == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            // Uses the regular log rather than the mandatory one used by the other operations.
            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.ConsultaNFeGeral IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosConsulta, sNome_Arquivo_Log, "");

            Boolean bErroProcessamento = false;
            RetornoPadrao objRetornoPadrao = null;
            IOperacoesProduto objProduto = null;
            DadosCadastraisTerceiro objTerceiro = null;
            ListaServicos ListaServicos = new ListaServicos();
            // bRepetir controls the process log row. The two bRepetir_* flags each allow one extra
            // pass of the loop, so there are at most three passes.
            Boolean bRepetir = true;
            Boolean bRepetir_Processo_Incompleto = true;
            Boolean bRepetir_Corrigir_Duplicidade = true;
            // True exactly when the local lookup path is used. For example, bSomente_Consulta
            // false with ConsultaSefaz true gives false; ConsultaSefaz null or false gives true;
            // bSomente_Consulta true always gives true.
            Boolean bRepete_Consulta = (!bSomente_Consulta && (dadosConsulta.ConsultaSefaz.HasValue && dadosConsulta.ConsultaSefaz == true)) ? false : true; // Força uma segunda consulta na SEFAZ, no caso da MID estar aguardando alguma aplicação fazer a consulta retornar com sucesso.
            // The loop ends at the break after the duplicate section, or through the early return
            // when IdNota does not match.
            while (true)
            {
                try
                {
                    MensagensRetorno msg = new MensagensRetorno();

                    TipoProduto tipoDoProduto = TipoProduto.NFe;

                    // The emitter is resolved again on each pass, but the product is created only
                    // once and reused, so its IdNota carries over to the retries.
                    objTerceiro = FactoryTerceiro.CriaTerceiro(dadosConsulta.CNPJ, dadosConsulta.tpAmb);

                    Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                    if (objProduto == null)
                    {
                        objProduto = FactoryProduto.CriaProduto(tipoDoProduto, objTerceiro);
                        // The authorization XML is requested when the caller wants either the XML
                        // or a DANFE.
                        objProduto.SetDevolveXmlAutorizacao(dadosConsulta.DevolveXml == true || dadosConsulta.GeraDanfe == true ? true : false);

                        objProduto.Thread = sThread;
                        objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                    }

                    var validacao = new ValidaSituacaoCadastral();
                    // consultaComXml, true only from ConsultaNFeXml, is the flag given to the
                    // certificate rule.
                    validacao.AdicionaRegra(new ValidaCertificado(objTerceiro, consultaComXml));
                    validacao.AdicionaRegra(new ValidaVinculoAoProduto(objTerceiro, objProduto));
                    validacao.Valida();

                    var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.Consulta, ListaServicos, msg, dadosConsulta.versao);

                    ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, ListaServicos);

                    // Local branch: Pesquisa_Nota answers from the stored note without calling
                    // SEFAZ, and a rejection it raises becomes the response.
                    if (bSomente_Consulta || !(dadosConsulta.ConsultaSefaz.HasValue && dadosConsulta.ConsultaSefaz == true))
                    {
                        try { objRetornoPadrao = contextoProduto.Pesquisa_Nota(dadosConsulta); }  // Pesquisa no banco MID se a nota já esta autorizada, sem precisar ir na SEFAZ.
                        catch (RetornoPadraoException ex) { objRetornoPadrao = ex.RetornoPadrao; }

                        if (dadosConsulta.Consulta_Processo_Incompleto) //Se for uma situação de processo incompleto, e não conseguir colocar a nota em processo incompleto, deve retornar como se fosse MID fora do ar para a pessoa tentar novamente. 
                        {
                            // When an incomplete-process action is already scheduled, the response
                            // is rewritten to ProcessoIncompleto, and the DANFE URL, compressed
                            // XML and protocol are cleared, so no authorization data leaves with
                            // it.
                            if (contextoProduto.Verifica_ProcessoIncompletoAgendado(dadosConsulta))
                            {
                                var respPadrao = msgRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto);
                                objRetornoPadrao.cStat = respPadrao.cStat;
                                objRetornoPadrao.xMotivo = respPadrao.xMotivo;
                                objRetornoPadrao.xUrlDanfe = null;
                                objRetornoPadrao.XmlCompactado = null;
                                objRetornoPadrao.nProt = null;
                            }
                        }
                    }
                    else
                    {
                        // SEFAZ branch: builds the consultation message and sends it as
                        // ConsultaSituacaoId.
                        contextoProduto.ConstroiConsultaProduto(dadosConsulta, TipoOperacao.Consulta, forcaConsultaNotaRejeitada || (dadosConsulta.ConsultaSefaz.HasValue && dadosConsulta.ConsultaSefaz == true));
                        objRetornoPadrao = contextoProduto.Envia(msg, TipoOperacaoEnum.ConsultaSituacaoId);
                    }

                    objProduto.DataHoraRec = dataHoraRecBD;

                    // The parent note record is saved only when the product has an IdNota.
                    if (!objProduto.IdNota.IsNullOrEmpty())
                    {
                        objProduto.SalvaMidNotaPaiEspecifica();
                    }

                    // Grava a confirmação de consulta por site no LOG para geração da data do último LOG da consulta.
                    if (dadosConsulta.IdNota != null)
                    {
                        // When the caller names an IdNota, it must match the note the context
                        // found. A mismatch returns M0067 at once, which skips the process log,
                        // the retries and the final logging.
                        if (contextoProduto.IdNota == dadosConsulta.IdNota)
                        {
                            // The server's view of the caller IP overwrites IpOrigem before the
                            // external call is confirmed with the rest of the history data.
                            dadosConsulta.HistoricoConsulta.IpOrigem = ipAddress;
                            MidNotaNfeRules objMidNotaNfeRules = new MidNotaNfeRules(true);
                            objMidNotaNfeRules.ConfirmaChamadaClienteExterno((int)dadosConsulta.IdNota, dadosConsulta.HistoricoConsulta.MacAddress, dadosConsulta.HistoricoConsulta.HostName, dadosConsulta.HistoricoConsulta.IpOrigem, dadosConsulta.HistoricoConsulta.IpDestino);
                        }
                        else
                        {
                            return new MensagensRetorno().RetornoPadrao("M0067");
                        }
                    }

                }
                catch (RetornoPadraoException ex)
                {
                    // Business rejection keeps its own response and is not flagged as an error.
                    objRetornoPadrao = ex.RetornoPadrao;
                }
                catch (TransformacaoException ex)
                {
                    bErroProcessamento = true;
                    objRetornoPadrao = GetRetornoPadrao("M9999", ex.Message);
                }
                catch (EntityException ex)
                {
                    bErroProcessamento = true;
                    objRetornoPadrao = GetRetornoPadrao("M9999", "Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString());
                }
                catch (Exception ex)
                {
                    bErroProcessamento = true;
                    objRetornoPadrao = GetRetornoPadrao("M9999", "Erro não tratado.\n" + ex.ToString());
                }

                #region Registro e correção de duplicidade

                if (bRepetir) //Registra o chamada do serviço apenas na primeira chamada, no caso da rotina de correção de duplicidade chamar a rotina de consulta novamente.
                {
                    if (objProduto == null)
                    {
                        InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.Consultar);
                    }
                    else
                    {
                        InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.Consultar, objProduto.IdNota);
                    }
                }

                // Retries happen only after a clean local lookup that produced a product.
                if (!bErroProcessamento && bRepete_Consulta && objProduto != null)
                {
                    if (bRepetir_Processo_Incompleto)
                    {
                        bRepetir_Processo_Incompleto = false;
                        // On the first pass, a response of M0020 or M0022 triggers an attempt to
                        // put the note into the incomplete state. If that succeeds,
                        // Notas_Aguardando_Autorizacao runs with cutoffs of ten minutes and ten
                        // hours before now, and the loop repeats to look the note up again.
                        if (objRetornoPadrao.cStat == "M0020" || objRetornoPadrao.cStat == "M0022")
                        {
                            ProcessosCorrecao objProcessosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

                            if (objProcessosCorrecao.Colocar_Processo_Incompleto(objProduto.IdNota, (Int32)TipoProduto.NFCe))
                            {
                                DateTime dataMin = DateTime.Now.AddMinutes(-10);

                                objProcessosCorrecao.Notas_Aguardando_Autorizacao(objProduto.IdNota, (Int32)TipoProduto.NFCe, objRetornoPadrao.cStat, dadosConsulta.CNPJ, dadosConsulta.nNF, dadosConsulta.serie.ToString(), dataMin, DateTime.Now.AddHours(-10));
                                continue;
                            }
                        }
                    }

                    if (bRepetir_Corrigir_Duplicidade)
                    {
                        bRepetir_Corrigir_Duplicidade = false;
                        // Ids of the authorization reception services for the emitter's UF; the UF
                        // is null when no emitter was resolved.
                        List<Int32> ListaServicos_Duplicidade = ListaServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, (int)TipoProduto.NFCe, objTerceiro.IsNullOrEmpty() ? null : objTerceiro.SiglaUF).Select(f => (Int32)f.IdServicoDetalhe.Value).ToList(); //Percorre todos os servicos de nota que aceitam autorização.
                        ProcessosCorrecao objProcessosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, ListaServicos_Duplicidade, new List<int> { 0 });

                        // When cStat is a duplicate code and Tenta_Corrigir_Duplicidade allows it,
                        // Correcao_Duplicidades runs and the loop repeats. Its return value is
                        // ignored; the next lookup supplies the response.
                        if (objProcessosCorrecao.lstCodigos_Duplicidade.Contains(objRetornoPadrao.cStat))
                        {
                            if (objProcessosCorrecao.Tenta_Corrigir_Duplicidade(objProduto.IdNota, (Int32)TipoProduto.NFCe))
                            {
                                objProcessosCorrecao.Correcao_Duplicidades(objProduto.IdNota, (Int32)TipoProduto.NFCe, -1, DateTime.Now, objRetornoPadrao.cStat, dadosConsulta.CNPJ, dadosConsulta.nNF, dadosConsulta.serie.ToString(), false);
                                continue;
                            }
                        }
                    }
                }

                #endregion

                // Reached when no retry was taken, or after both retry flags have been used.
                break;

            }

            // Set on the local response before the cross-server step, so a response taken from
            // another server below does not receive this DataAlteracao.
            if (objTerceiro != null) { if (objTerceiro.DataAlteracao != null) { objRetornoPadrao.DataAlteracao = objTerceiro.DataAlteracao; } }

            // Removes every "E" from cStat; a null response or cStat is ignored by the empty
            // catch.
            try { if (objRetornoPadrao.cStat.Contains("E")) { objRetornoPadrao.cStat = objRetornoPadrao.cStat.Replace("E", ""); } }
            catch { }

            List<RetornoPadrao> lstRetortoConsultaOutroServidor = new List<RetornoPadrao>();
            RetornoPadrao objRetornoOutroServidor = null;

            // Forwarding happens only for a local lookup that returned M0018, on a request not
            // already marked as a server-to-server consultation.
            if (bRepete_Consulta && !objRetornoPadrao.IsNullOrEmpty() && !objRetornoPadrao.cStat.IsNullOrEmpty() && objRetornoPadrao.cStat == "M0018" && !dadosConsulta.Consulta_entre_Servidores)
            {
                // Tenta consultar a nota em outro servidor se a consulta neste servidor não identificou a nota.
                dadosConsulta.Consulta_entre_Servidores = true;
                // Consulta_entre_Servidores is set on the request before forwarding, so this check
                // blocks a second forward of the same request.
                Consulta_Servidor consulta_Servidor = new Consulta_Servidor(sThread, sNome_Arquivo_Log, false);
                Boolean bCNPJ_Registrado = false;

                lstRetortoConsultaOutroServidor = consulta_Servidor.Executar_Consulta(dadosConsulta, true, ref bCNPJ_Registrado);

                // Picks among the other servers' answers in a fixed order: first 102, 135 or 155,
                // then 100 or 150, then whatever came first. For example, [M0018, 100, 135] gives
                // 135 and [M0018, 150] gives 150. An empty list keeps the local response.
                if (!lstRetortoConsultaOutroServidor.IsNullOrEmpty() && lstRetortoConsultaOutroServidor.Count() > 0)
                {
                    objRetornoOutroServidor = lstRetortoConsultaOutroServidor.Where(f => f.cStat == "102" || f.cStat == "135" || f.cStat == "155").FirstOrDefault();
                    if (objRetornoOutroServidor.IsNullOrEmpty())
                    {
                        objRetornoOutroServidor = lstRetortoConsultaOutroServidor.Where(f => f.cStat == "100" || f.cStat == "150").FirstOrDefault();
                    }
                    if (objRetornoOutroServidor.IsNullOrEmpty())
                    {
                        objRetornoOutroServidor = lstRetortoConsultaOutroServidor.FirstOrDefault();
                    }
                    
                    objRetornoPadrao = objRetornoOutroServidor;

                    Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.ConsultaNFeGeral", "Consulta entre Servidores.", objRetornoPadrao, sNome_Arquivo_Log, "");
                }
            }

            // An M0020 response gets the text from GetMensagem_Consulta_M0020, whichever server
            // produced it.
            if (!objRetornoPadrao.IsNullOrEmpty() && !objRetornoPadrao.cStat.IsNullOrEmpty() && objRetornoPadrao.cStat == "M0020")
            {
                objRetornoPadrao.xMotivo = util.GetMensagem_Consulta_M0020(true);
            }

            // Error log for processing failures, regular log otherwise, with the elapsed time
            // since the reset at the start.
            if (bErroProcessamento)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.ConsultaNFeGeral. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }
            else
            {
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.ConsultaNFeGeral. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", objRetornoPadrao, sNome_Arquivo_Log, "");
            }
            return objRetornoPadrao;
        }


        /// <summary>
        /// Envia o XML de NFe para a SEFAZ, com o retorno da autorização realiza a montagem do Arquivo XML de envio do lote de NFe.
        /// </summary>
        /// <param name="dadosPDV"></param>
        /// <returns></returns>
        public RetornoPadrao EnviaNFe(DadosXml dadosPDV)
        {
            // Resets the shared timing fields for this request.
            dtInicio_Processamento = DateTime.Now;
            dataHoraRecBD = Funcoes.GetDateTimeBD();
            if (dadosPDV == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }
            // An XML that is null or empty is rejected before logging, with DadosXMLNulo.
            if (dadosPDV.xml.IsNullOrEmpty())
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);
            }

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosPDV, sNome_Arquivo_Log, "");
            
            // Whitespace is removed before signature detection and parsing. A Signature tag with
            // content marks the document as already signed, and that flag is stored on the
            // request.
            dadosPDV.xml = utiltransfomadores.GetXmlSemEspaco(dadosPDV.xml);
            dadosPDV.XmlAssinado = XmlAssinado(dadosPDV.xml);

            

            Boolean bErroProcessamento = false;
            RetornoPadrao objRetornoPadrao = null;
            IOperacoesProduto objProduto = null;
            DadosCadastraisTerceiro objTerceiro = null;

            ListaServicos ListaServicos = new ListaServicos();
            // bRepetir limits the process log to the first pass, and bRepetir_Corrigir_Duplicidade
            // allows one repeat of the whole send, so the send runs at most twice.
            Boolean bRepetir = true;
            Boolean bRepetir_Corrigir_Duplicidade = true;
            String cnpjEmit = "";
            Int64 nnf = 0;
            String serie = "";

            while (true)
            {
                // Reset on each pass, so only the outcome of the last pass decides which log is
                // written.
                bErroProcessamento = false;
                try
                {
                    // Parsing failures raise plain exceptions, which become M9999 with a message
                    // asking the sender to resend.
                    DadosFiscais dadosFiscais = GetDadosFiscais(dadosPDV.xml);

                    // An empty tpAmb tag passes a null environment to the emitter factory.
                    String tpAmbiente = utiltransfomadores.GetConteudoTag(dadosPDV.xml, "tpAmb");
                    TipoProduto tipoDoProduto = TipoProduto.NFe;
                    String versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosPDV.xml, "versao");


                    objTerceiro = FactoryTerceiro.CriaTerceiro(dadosFiscais.CNPJ, !tpAmbiente.IsNullOrEmpty() ? Convert.ToByte(tpAmbiente) : (byte?)null);

                    Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                    objProduto = FactoryProduto.CriaProduto(tipoDoProduto, objTerceiro);

                    // The authorization XML is requested when the caller wants either the XML or a
                    // DANFE.
                    objProduto.SetDevolveXmlAutorizacao(dadosPDV.DevolveXml == true || dadosPDV.GeraDanfe == true ? true : false);

                    var validacao = new ValidaSituacaoCadastral();
                    validacao.AdicionaRegra(new ValidaCertificado(objTerceiro, dadosPDV.XmlAssinado));
                    validacao.AdicionaRegra(new ValidaVinculoAoProduto(objTerceiro, objProduto));
                    validacao.Valida();

                    //Valida se a data de emissão é superior aos dias permitidos pela SEFAZ. 
                    var dataEmissao = DateTime.MinValue;
                    
                    // DateTimeOffset.Parse followed by .DateTime keeps the clock time written in
                    // dhEmi without converting it to the server's zone. An unparseable value
                    // leaves MinValue, which skips the age check.
                    try { dataEmissao = DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(dadosPDV.xml, "dhEmi")).DateTime; }
                    catch {}

                    if (dataEmissao != DateTime.MinValue)
                    {
                        // The limit's sign is normalized before going back in time: 30 or -30 both
                        // become -30. dhEmi must then not be earlier than midnight of today minus
                        // 30 days, so a note emitted 30 days ago at any hour passes and one from
                        // 31 days ago is rejected with DataEmissaoAtrasada.
                        Int32 intervaloDiasEmissao = util.Limite_Dias_Emissao_Nota(objTerceiro.Emissor.Uf, 1, true);
                        if (intervaloDiasEmissao < 0) { intervaloDiasEmissao = intervaloDiasEmissao * -1; }
                        intervaloDiasEmissao = intervaloDiasEmissao * -1; // Deve voltar uma quantidade de dias, antes do dia de hoje.
                        if (dataEmissao < DateTime.Today.AddDays(intervaloDiasEmissao)) // o dia atual, deve ser considerado, se emitir no dia de hoje, não chega no teste de data abaixo.
                        { throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.DataEmissaoAtrasada, dataEmissao.ToString("dd/MM/yyyy"))); }

                    }

                    // The shared msgRetorno field is passed here instead of a new
                    // MensagensRetorno, together with the version and the tpEmis taken from the
                    // XML.
                    var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.Envia, ListaServicos, msgRetorno, versao, dadosFiscais.tpEmis);

                    ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, ListaServicos);

                    // The context is told whether the caller signed the XML.
                    contextoProduto.XmlAssinado = dadosPDV.XmlAssinado;

                    objProduto.Thread = sThread;
                    objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                    // Outside homologation the test code is cleared, so in production only the
                    // emitter's DPEC state can select the offline path.
                    if (!util.Ambiente_Homologacao(true))
                    {
                        dadosPDV.codigoTesteFimAFim = "";
                    }

                    Boolean bEnviarAutomatico_Offline = (objTerceiro.IsEmDPEC() || !dadosPDV.codigoTesteFimAFim.IsNullOrEmpty()); // Enviar como se tivesse em DPEC. Para  Espírito Santo, com essa situação pode enviar para o servidor de contingência sem problemas.

                    // The offline path builds the authorization with the offline flag set and
                    // sends it as SolicitacaoAutorizacaoOffline with the test code; otherwise the
                    // normal SolicitacaoAutorizacao is used.
                    if (bEnviarAutomatico_Offline)
                    {
                        contextoProduto.ConstroiProdutoParaAutorizacao(dadosFiscais, TipoOperacao.Envia, TipoXML.Autorizacao, true);
                        objRetornoPadrao = contextoProduto.Envia(msgRetorno, TipoOperacaoEnum.SolicitacaoAutorizacaoOffline, false, dadosPDV.codigoTesteFimAFim);
                    }
                    else
                    {
                        contextoProduto.ConstroiProdutoParaAutorizacao(dadosFiscais, TipoOperacao.Envia, TipoXML.Autorizacao, false);
                        objRetornoPadrao = contextoProduto.Envia(msgRetorno, TipoOperacaoEnum.SolicitacaoAutorizacao);
                    }

                    objProduto.DataHoraRec = dataHoraRecBD;

                    // The parent note record is saved only when the send produced an IdNota.
                    if (!objProduto.IdNota.IsNullOrEmpty())
                    {
                        objProduto.SalvaMidNotaPaiEspecifica();
                    }
                }
                catch (RetornoPadraoException ex)
                {
                    objRetornoPadrao = ex.RetornoPadrao;

                }
                catch (TransformacaoException ex)
                {
                    bErroProcessamento = true;
                    // Every processing failure here becomes M9999, prefixed with a request to send
                    // the note again.
                    objRetornoPadrao = GetRetornoPadrao("M9999", "Envie novamente a nota pois ocorreu um erro:: "+ex.Message);
                }
                catch (EntityException ex)
                {
                    bErroProcessamento = true;
                    objRetornoPadrao = GetRetornoPadrao("M9999", "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + ex.ToString());
                }
                catch (Exception ex)
                {
                    bErroProcessamento = true;
                    objRetornoPadrao = GetRetornoPadrao("M9999", "Envie novamente a nota pois ocorreu um erro não tratado: " + ex.ToString());
                }

                // Logging and the status change after a failure are wrapped so that their own
                // failures are swallowed and cannot replace the response.
                try
                {
                    if (objProduto != null)
                    {
                        if (bRepetir)
                        {
                            InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.AutorizarNota, objProduto.IdNota);
                        }

                        if (bErroProcessamento)
                        {
                            // After a processing error, a note that already has an IdNota is
                            // marked REJEITADO and saved.
                            if (!objProduto.IdNota.IsNullOrEmpty())
                            {
                                objProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                                objProduto.SalvaMidNotaEspecifica();  //O processo de Rejeição deve ser excutado sempre que a NFCe tenha erro até a etapa de processamento pelo MID. #38544
                            }
                        }
                    }
                    else
                    {
                        if (bRepetir)
                        {
                            InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.AutorizarNota);
                        }
                    }
                }
                catch
                {
                }

                // From here on the process log row is not written again on a repeated pass.
                bRepetir = false;

                #region Registro e correção de duplicidade
                
                // At most one duplicate correction. When cStat is a duplicate code,
                // Correcao_Duplicidades runs over the authorization reception services for the
                // emitter's UF, and continue re-runs the whole send with the same dadosPDV. On
                // that pass the flag is false, so the loop breaks.
                if (bRepetir_Corrigir_Duplicidade)
                {
                    bRepetir_Corrigir_Duplicidade = false;
                    List<Int32> ListaServicos_Duplicidade = ListaServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, (int)TipoProduto.NFCe, objTerceiro.IsNullOrEmpty() ? null : objTerceiro.SiglaUF).Select(f => (Int32)f.IdServicoDetalhe.Value).ToList(); //Percorre todos os servicos de nota que aceitam autorização.
                    ProcessosCorrecao objProcessosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, ListaServicos_Duplicidade, new List<int> { 0 });

                    if (objProcessosCorrecao.lstCodigos_Duplicidade.Contains(objRetornoPadrao.cStat))
                    {
                        objProcessosCorrecao.Correcao_Duplicidades(objProduto.IdNota, (Int32)TipoProduto.NFCe, -1, DateTime.Now, objRetornoPadrao.cStat, cnpjEmit, nnf, serie, false);
                        continue;
                    }
                }

                #endregion

                break;

            }

            // Removes every "E" from cStat; a null response or cStat is ignored by the empty
            // catch.
            try { if (objRetornoPadrao.cStat.Contains("E")) { objRetornoPadrao.cStat = objRetornoPadrao.cStat.Replace("E", ""); } }
            catch { }

            // The emitter's DataAlteracao is copied onto the final response.
            if (objTerceiro != null) { if (objTerceiro.DataAlteracao != null) { objRetornoPadrao.DataAlteracao = objTerceiro.DataAlteracao; } }

            if (bErroProcessamento)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }
            else
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", objRetornoPadrao, sNome_Arquivo_Log, "");
            }
            return objRetornoPadrao;
        }

        /// <summary>
        /// Envia uma carta de correção de uma NFe específica.
        /// </summary>
        /// <param name="dadosEvento"></param>
        /// <returns></returns>
        public RetornoPadrao CartaCorrecaoNFe(DadosEvento dadosEvento)
        {
            // Uses the default empty XML, so the correction event is built from the fields of
            // dadosEvento.
            return CartaCorrecaoNFeGeral(dadosEvento);
        }
        /// <summary>
        /// Envia uma carta de correção de uma NFe específica.
        /// O parametro XmlAssinado passado já deve estar assinado.
        /// </summary>
        /// <param name="dadosEvento"></param>
        /// <returns></returns>
        private RetornoPadrao CartaCorrecaoNFeGeral(DadosEvento dadosEvento, string sXmlAssinado = "")
        {
            // This method does not reset dtInicio_Processamento or dataHoraRecBD, so its logged
            // elapsed time counts from construction or from the last operation that reset them.
            if (dadosEvento == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            // Logs the received request as its ToString text and its JSON with null members
            // omitted, plus the caller's XML when supplied.
            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.CartaCorrecaoNFeGeral IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosEvento.ToString() + JsonConvert.SerializeObject(dadosEvento, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }) + (sXmlAssinado.IsNullOrEmpty() ? "" : " XML=" + sXmlAssinado), sNome_Arquivo_Log, "");

            Boolean bXmlAssinado = !string.IsNullOrEmpty(sXmlAssinado);

            IOperacoesProduto objProduto = null;
            DadosCadastraisTerceiro objTerceiro = null;
            Boolean bErroProcessamento = false;
            RetornoPadrao objRetornoPadrao = null; 
            try
            {
                TipoProduto tipoDoProduto = TipoProduto.NFe;

                MensagensRetorno msg = new MensagensRetorno();

                #region Validações

                // Checks run in order, and the first failure throws with the offending field
                // named. The key must be exactly 44 characters, because the substrings below read
                // up to offset 34.
                if (dadosEvento.chNFe.IsNullOrEmpty())
                {
                    throw new RetornoPadraoException(msg.RetornoPadrao(StatusMID.DadosInformadosparaCartaCorrecaoInvalidos, "chNFe"));
                }

                if (dadosEvento.chNFe.Length != 44)
                {
                    throw new RetornoPadraoException(msg.RetornoPadrao(StatusMID.DadosInformadosparaCartaCorrecaoInvalidos, "chNFe deve ter 44 digitos"));
                }

                // Either xCorrecao or xJust is enough to pass this check.
                if (dadosEvento.xCorrecao.IsNullOrEmpty() && dadosEvento.xJust.IsNullOrEmpty())
                {
                    throw new RetornoPadraoException(msg.RetornoPadrao(StatusMID.DadosInformadosparaCartaCorrecaoInvalidos, "xCorrecao"));
                }

                if (dadosEvento.dhEvento.IsNullOrEmpty())
                {
                    throw new RetornoPadraoException(msg.RetornoPadrao(StatusMID.DadosInformadosparaCartaCorrecaoInvalidos, "dhEvento"));
                }

                if (dadosEvento.tpEvento != (Int32)TipoEventoNFe.CartaDeCorrecao)
                {
                    throw new RetornoPadraoException(msg.RetornoPadrao(StatusMID.DadosInformadosparaCartaCorrecaoInvalidos, "tpEvento"));
                }

                // Accents are removed from both texts before the event is built.
                dadosEvento.xCorrecao = utiltransfomadores.RemoveAccents(dadosEvento.xCorrecao);
                dadosEvento.xJust = utiltransfomadores.RemoveAccents(dadosEvento.xJust);

                #endregion

                // Uses the same key positions as the cancellation: CNPJ at offset 6, series at 22,
                // number at 25.
                string cnpjEmitente = dadosEvento.chNFe.Substring(6, 14);
                Int16 serieNota = Convert.ToInt16(dadosEvento.chNFe.Substring(22, 3));
                Int64 numeroNota = Convert.ToInt64(dadosEvento.chNFe.Substring(25, 9));

                objTerceiro = FactoryTerceiro.CriaTerceiro(cnpjEmitente, dadosEvento.tpAmb);

                Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                objProduto = FactoryProduto.CriaProduto(tipoDoProduto, objTerceiro);

                var validacao = new ValidaSituacaoCadastral();
                validacao.AdicionaRegra(new ValidaCertificado(objTerceiro, bXmlAssinado));
                validacao.AdicionaRegra(new ValidaVinculoAoProduto(objTerceiro, objProduto));
                validacao.Valida();


                ListaServicos ListaServicos = new ListaServicos();
                var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.CartaCorrecao, ListaServicos, msg, dadosEvento.versao);

                ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, ListaServicos);

                objProduto.Thread = sThread;
                objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                // Builds the correction event, using sXmlAssinado as-is when present, then sends
                // it as PedidoCartaCorrecao. Unlike the cancellation, no note record is saved
                // afterwards.
                contextoProduto.ConstroiEventoParaProduto(dadosEvento, TipoOperacao.CartaCorrecao, sXmlAssinado);

                objRetornoPadrao = contextoProduto.Envia(msg, TipoOperacaoEnum.PedidoCartaCorrecao);
            }
            catch (RetornoPadraoException ex)
            {
                objRetornoPadrao = ex.RetornoPadrao;
            }
            catch (TransformacaoException ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", ex.Message);
            }
            catch (EntityException ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", "Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString());
            }
            catch (Exception ex)
            {
                bErroProcessamento = true;
                objRetornoPadrao = GetRetornoPadrao("M9999", "Erro não tratado.\n" + ex.ToString());
            }

            // The process log row is tied to the note only when a product was created.
            if (objProduto != null) { InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.CartaCorrecao, objProduto.IdNota); } else { InsereLogProcessoServidor((Int32)TipoProcessoServidorLog.CartaCorrecao); }
            if (objTerceiro != null) { if (objTerceiro.DataAlteracao != null) { objRetornoPadrao.DataAlteracao = objTerceiro.DataAlteracao; } }

            if (bErroProcessamento)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.CartaCorrecaoNFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }
            else
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.CartaCorrecaoNFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", objRetornoPadrao, sNome_Arquivo_Log, "");
            }
            return objRetornoPadrao;
        }

        /// <summary>
        /// Copies the identification fields of a DadosNFCe into a DadosFiscaisNFC and keeps the
        /// source object in DadosPdv.
        /// </summary>
        private DadosFiscaisNFC GetDadosFiscais(DadosNFCe dadosPDV)
        {
            var dados = new DadosFiscaisNFC()
            {
                CNPJ = dadosPDV.CNPJ,
                dhEmi = dadosPDV.dhEmi,
                email = dadosPDV.email,
                nNF = dadosPDV.nNF,
                serie = dadosPDV.serie,
                tpEmis = dadosPDV.tpEmis,
                DadosPdv = dadosPDV,
                Modelo = "55",  // Fixo para NF-e
            };
            return dados;
        }

        /// <summary>
        /// Reads the fiscal identification of an NF-e from its XML. Each missing required element
        /// throws a plain Exception naming its path, which EnviaNFe reports as M9999.
        /// </summary>
        private DadosFiscais GetDadosFiscais(String xml)
        {
            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
            // Malformed XML makes XElement.Parse throw an XmlException here.
            XElement elementNFe = XElement.Parse(xml);


            // Element searches direct children only, so the root element must itself be NFe in the
            // portalfiscal namespace, with infNFe directly beneath it.
            XElement elementInfNFe = elementNFe.Element(ns + "infNFe");
            if (elementInfNFe.IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/)");
            }

            XElement elementEmit = elementInfNFe.Element(ns + "emit");
            XElement elementIde = elementInfNFe.Element(ns + "ide");
            // dest is required even though only its optional email is read.
            XElement elementDest = elementInfNFe.Element(ns + "dest");


            if (elementEmit.IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/emit/)");
            }
            if (elementIde.IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/ide/)");
            }
            if (elementDest.IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/dest/)");
            }


            if (elementInfNFe.Attribute("Id").IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML do lote de NFe (Atributo: Id)");
            }
            // The Id attribute has the form "NFe" followed by the 44-digit key; Replace removes
            // every "NFe", leaving the key.
            String chaveAcesso = elementInfNFe.Attribute("Id").Value.ToString().Replace("NFe", "");


            if (elementEmit.Element(ns + "CNPJ").IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/emit/CNPJ/)");
            }
            String cnpj = elementEmit.Element(ns + "CNPJ").Value;


            if (elementIde.Element(ns + "nNF").IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/ide/nNF/)");
            }
            Int64 numero = Convert.ToInt64(elementIde.Element(ns + "nNF").Value);

            if (elementIde.Element(ns + "serie").IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/ide/serie/)");
            }
            // The series is converted through Int16: "001" gives 1, and a value outside the Int16
            // range throws OverflowException.
            Int32 serie = Convert.ToInt16(elementIde.Element(ns + "serie").Value.ToString());

            if (elementIde.Element(ns + "tpEmis").IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/ide/tpEmis/)");
            }
            Byte tpEmis = Convert.ToByte(elementIde.Element(ns + "tpEmis").Value.ToString());

            String dhEmi = "";
            if (elementIde.Element(ns + "dhEmi").IsNullOrEmpty())
            {
                throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/ide/dhEmi/)");
            }
            dhEmi = elementIde.Element(ns + "dhEmi").Value.ToString();

            String email = null;
            if (!elementDest.Element(ns + "email").IsNullOrEmpty())
            {
                email = elementDest.Element(ns + "email").Value.ToString();
            }

            // When tpEmis is 9, ide must also carry dhCont and xJust.
            if (tpEmis == 9)
            {
                if (elementIde.Element(ns + "dhCont").IsNullOrEmpty())
                {
                    throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/ide/dhCont/)");
                }
                if (elementIde.Element(ns + "xJust").IsNullOrEmpty())
                {
                    throw new Exception("Falha no Schema XML de NFe (Elemento: NFe/infNFe/ide/xJust/)");
                }
            }


            // nNFFinal equals nNF, describing a range of exactly one note.
            DadosFiscais dados = new DadosFiscaisNFe()
            {
                chaveAcessoRecebida = chaveAcesso,
                CNPJ = cnpj,
                dhEmi = dhEmi,
                email = email,
                nNF = numero,
                nNFFinal = numero,
                serie = serie,
                tpEmis = tpEmis,
                xmlCompleto = xml,
                Modelo = "55",  // Fixo para NF-e
            };

            return dados;
        }
        /// <summary>
        /// Builds the response directly, without the MensagensRetorno catalogue, so xMotivo is
        /// exactly the text given.
        /// </summary>
        private static RetornoPadrao GetRetornoPadrao(String codigo, String mensagem)
        {
            var retornoPadrao = new RetornoPadrao { cStat = codigo, xMotivo = mensagem };
            return retornoPadrao;
        }


        /// <summary>
        /// Throws the catalogue rejection when chNFe, xJust or dhEvento is missing, or when
        /// tpEvento is not Cancelamento.
        /// </summary>
        private static void ValidaDadosNecessariosAoCancelamento(DadosEvento dadosCancelamento, MensagensRetorno mensagemRetorno)
        {
            if (dadosCancelamento.chNFe.IsNullOrEmpty() || dadosCancelamento.xJust.IsNullOrEmpty() || dadosCancelamento.dhEvento.IsNullOrEmpty())
            {
                throw new RetornoPadraoException(mensagemRetorno.RetornoPadrao(StatusMID.DadosInformadosparaCancelamentoInvalidos));
            }

            if (dadosCancelamento.tpEvento != (Int32)TipoEventoNFe.Cancelamento)
            {
                throw new RetornoPadraoException(mensagemRetorno.RetornoPadrao(StatusMID.TipodoEventoCancelamentoInvalido));
            }
        }
        /// <summary>
        /// Consulta os dados de uma NFe ao ser informado o XML da mesma, possívelmente para comprovação de uma consulta recebida de outro meio.
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <returns></returns>
        public RetornoPadrao ConsultaNFeXml(DadosXml dadosXml)
        {
            if (dadosXml == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }
            if (dadosXml.xml.IsNullOrEmpty())
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);
            }

            // Pega a chave de acesso da NFe para preencher o objeto de consulta com as informações necessarias.
            string sChaveNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe");
            // A key shorter than 44 characters returns M0099 and is logged as an error. Longer
            // values pass, and only the leading positions are read below.
            if (sChaveNFe.Length < 44)
            {
                RetornoPadrao retorno_erro = new RetornoPadrao();
                retorno_erro.cStat = "M0099";
                retorno_erro.xMotivo = "A chave da NFe informada não está completa!";

                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.ConsultaNFeXml", "Retorno ao PDV", retorno_erro, true, sNome_Arquivo_Log, "");
                return retorno_erro;
            }

            // ConsultaSefaz true sends the query to SEFAZ; in ConsultaNFeGeral this also turns off
            // the local retries and the cross-server lookup.
            DadosConsulta objDadosConsulta = new DadosConsulta()
            {
                CNPJ = sChaveNFe.Substring(6, 14),
                nNF = Convert.ToInt32(sChaveNFe.Substring(25, 9)),
                serie = Convert.ToInt32(sChaveNFe.Substring(22, 3)),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),
                ConsultaExterna = true,
                ConsultaSefaz = true
            };

            // tpAmb is optional; without it the consultation carries no environment.
            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                objDadosConsulta.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            // consultaComXml true is what the certificate rule receives for this path.
            return ConsultaNFeGeral(objDadosConsulta, false, false, true);
        }

        /// <summary>
        /// Inutiliza um intervalo de notas usando o XML associado.
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <returns></returns>
        public RetornoPadrao InutilizaNFeXml(DadosXml dadosXml)
        {
            if (dadosXml == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }
            if (dadosXml.xml.IsNullOrEmpty())
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);
            }

            // The fields come straight from the XML tags, with the full year reduced to two digits
            // later by InutilizaNFeGeral. These conversions run before that method's try block, so
            // a non-numeric tag propagates to the caller instead of becoming M9999.
            DadosInutilizacao objDadosInutilizacao = new DadosInutilizacao()
            {
                ano = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "ano")),
                CNPJ = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ"),
                nNFIni = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFIni")),
                nNFFin = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFFin")),
                serie = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "serie")),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),

                DevolveXml = dadosXml.DevolveXml,
            };

            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                objDadosInutilizacao.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            // The caller's XML is passed on only when it carries a Signature; otherwise the
            // voiding message is rebuilt from the extracted fields.
            dadosXml.XmlAssinado = XmlAssinado(dadosXml.xml);

            return InutilizaNFeGeral(objDadosInutilizacao, dadosXml.XmlAssinado ? dadosXml.xml : "");
        }

        /// <summary>
        /// Cancela uma NFe construindo o evento com os dados extraidos do XML informado.
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <returns></returns>
        public RetornoPadrao CancelaNFeXml(DadosXml dadosXml)
        {
            if (dadosXml == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }
            if (dadosXml.xml.IsNullOrEmpty())
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);
            }

            // The event is parsed before CancelaNFeGeral's try block, so conversion failures here
            // propagate to the caller.
            DadosEvento objDadosEvento = CriaDadosEventoByXml(dadosXml.xml);
            dadosXml.XmlAssinado = XmlAssinado(dadosXml.xml);

            // The caller's XML is passed on only when it carries a Signature.
            return CancelaNFeGeral(objDadosEvento, dadosXml.XmlAssinado ? dadosXml.xml : "");
        }

        /// <summary>
        /// Envia uma carta de correção para uma NFe podendo passar o XML já montado de uma carta de correção.
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <returns></returns>
        public RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml)
        {
            if (dadosXml == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }
            if (dadosXml.xml.IsNullOrEmpty())
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);
            }

            // Same extraction as CancelaNFeXml; CartaCorrecaoNFeGeral then checks that tpEvento is
            // the correction-letter type.
            DadosEvento objDadosEvento = CriaDadosEventoByXml(dadosXml.xml);
            dadosXml.XmlAssinado = XmlAssinado(dadosXml.xml);

            return CartaCorrecaoNFeGeral(objDadosEvento, dadosXml.XmlAssinado ? dadosXml.xml : "");
        }

        /// <summary>
        /// Cria o DadosEvento pegando os dados no xml passado como parametro.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private DadosEvento CriaDadosEventoByXml(string xml)
        {
            // Reads each field from the first matching tag of the event XML; tpEvento must convert
            // to an integer or the conversion throws.
            var objDadosEvento = new DadosEvento()
            {
                chNFe = utiltransfomadores.GetConteudoTag(xml, "chNFe"),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(xml, "tpEvento")),
                xCorrecao = utiltransfomadores.GetConteudoTag(xml, "xCorrecao"),
                xJust = utiltransfomadores.GetConteudoTag(xml, "xJust"),
                dhEvento = utiltransfomadores.GetConteudoTag(xml, "dhEvento"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(xml, "versao"),
            };

            // tpAmb is optional; without it the event carries no environment.
            if (!utiltransfomadores.GetConteudoTag(xml, "tpAmb").IsNullOrEmpty())
            {
                objDadosEvento.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(xml, "tpAmb"));
            }

            return objDadosEvento;
        }

        /// <summary>
        /// Converte o json compactado em objeto, e envia para o método da interface.
        /// </summary>
        /// <param name="xmlCompactado"></param>
        /// <returns></returns>
        public RetornoPadrao EnviaNFeXmlCompactado(String xmlCompactado)
        {
            // The payload is ZIP-encoded JSON of a DadosXml. A decode failure skips
            // deserialization, and either failure returns a logged M9999 containing the exception
            // text.
            String json = String.Empty;
            String erroRetorno = "";
            DadosXml dadosXml = null;

            try { json = utilcomunicacao.DecodeFromZIP(xmlCompactado); }
            catch (Exception erro) { erroRetorno = "Falha ao descompactar o conteúdo da requisição.\n" + erro.ToString(); }

            if (erroRetorno == "")
            {
                try { dadosXml = (DadosXml)Newtonsoft.Json.JsonConvert.DeserializeObject(json, typeof(DadosXml)); }
                catch (Exception erro) { erroRetorno = "Falha ao deserializar o conteúdo da requisição.\n" + erro.ToString(); }
            }


            if (erroRetorno != "")
            {
                RetornoPadrao retorno_erro = new RetornoPadrao();
                retorno_erro.cStat = "M9999";
                retorno_erro.xMotivo = erroRetorno;

                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFeXmlCompactado", "Retorno ao PDV", retorno_erro, true, sNome_Arquivo_Log, "");
                return retorno_erro;
            }

            // A JSON "null" deserializes to null, and EnviaNFe answers that with DadosJsonNulo.
            return EnviaNFe(dadosXml);
        }

        /// <summary>
        /// Decodes the same compressed payload as EnviaNFeXmlCompactado and returns the tpNF tag.
        /// On failure it writes an error log entry and returns String.Empty.
        /// </summary>
        public string RetornaTpNF(string xmlCompactado)
        {
            String tpNF = String.Empty;
            String json = String.Empty;
            String erroRetorno = String.Empty;
            DadosXml dadosXml = null;

            try { json = utilcomunicacao.DecodeFromZIP(xmlCompactado); }
            catch (Exception erro) { erroRetorno = "Falha ao descompactar o conteúdo da requisição.\n" + erro.ToString(); }

            if (String.IsNullOrEmpty(erroRetorno))
            {
                try {dadosXml = (DadosXml)Newtonsoft.Json.JsonConvert.DeserializeObject(json, typeof(DadosXml));}
                catch (Exception erro) { erroRetorno = "Falha ao deserializar o conteúdo da requisição.\n" + erro.ToString();}
            }


            if (!String.IsNullOrEmpty(erroRetorno))
            { Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.RetornaTpNF", "Retorno ao PDV", null, true, sNome_Arquivo_Log, "");}
            else
            { tpNF = utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpNF"); }

            return tpNF;
        }

        /// <summary>
        /// Funcão que aplica a consulta de NFe, ignorando o cache das notas autorizadas no MID.
        /// Esta funcão é para ser utilizada com cuidado e não é usual a sua utilização, ela existe para resolver problemas que não tenha solução no meio do caminho.
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        public RetornoPadrao ConsultaNFeRejeitada(DadosConsulta dadosConsulta)
        {
            // Runs the general consultation with bSomente_Consulta false, so SEFAZ is queried only
            // when dadosConsulta.ConsultaSefaz is true.
            return ConsultaNFeGeral(dadosConsulta, false, true);
        }

        #region Métodos referente ao MATERO

        public void NFeDistribuicaoDFe(string cnpj)
        {
            // A blank CNPJ does nothing. The method returns nothing and only writes a log entry
            // when something fails.
            if (!string.IsNullOrWhiteSpace(cnpj))
            {
                DadosCadastraisTerceiro objTerceiro = null;
                IOperacoesProduto objProduto = null;
                ListaServicos ListaServicos = null;
                RetornoPadrao objRetornoPadrao = null;
                ValidacoesTerceiro objValidacoesTerceiro = null;
                bool bErroProcessamento = false;
                try
                {
                    // The emitter is validated as an NFCe emitter before the access check and
                    // before the factory instance builds DadosCadastraisTerceiro from that
                    // validation.
                    objValidacoesTerceiro = new ValidacoesTerceiro(TipoProduto.NFCe, cnpj, msgRetorno);
                    Verifica_Acesso_Servidor(objValidacoesTerceiro.Terceiro.IdSolucao);

                    FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                    objTerceiro = factoryTerceiro.CriaTerceiro(objValidacoesTerceiro, 1, msgRetorno, true);

                    ListaServicos = new ListaServicos();
                    // The configuration receives a null message object and an empty version.
                    ConfiguracaoServico configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.DistribuicaoDFe, ListaServicos, null, string.Empty);

                    objProduto = FactoryProduto.CriaProduto(TipoProduto.NFCe, objTerceiro);

                    ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, ListaServicos);

                    // The distribution query result is handed straight to ManipulaDFeRetornoSefaz,
                    // which stores the received events.
                    objRetornoPadrao = contextoProduto.DistribuicaoDFe();

                    ManipulaDFeRetornoSefaz(cnpj, objRetornoPadrao);
                }
                catch (RetornoPadraoException ex)
                {
                    // Unlike the other operations, a business rejection here is flagged as an
                    // error so that it gets logged.
                    objRetornoPadrao = ex.RetornoPadrao;
                    bErroProcessamento = true;
                }
                catch (Exception ex)
                {
                    bErroProcessamento = true;
                    // A response already obtained is kept. Otherwise the exception chain is
                    // walked, joining messages with spaces, and the loop stops once the current
                    // exception has no inner exception.
                    if (objRetornoPadrao == null)
                    {
                        String erroMessage = String.Empty;
                        do
                        {
                            erroMessage = String.Join(" ", erroMessage, ex.Message);
                            ex = ex.InnerException;
                        }
                        while (ex != null && ex.InnerException != null);
                        objRetornoPadrao = GetRetornoPadrao("M9999", $"Ocorreu um erro ao consultar a DFe para o CNPJ {cnpj}.\n{erroMessage}");
                    }
                }
                finally
                {
                    // The finally block writes the error log only; a successful run leaves no log
                    // entry here.
                    if (bErroProcessamento)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.NFeDistribuicaoDFe", "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
                    }
                }
            }
        }

        private void ManipulaDFeRetornoSefaz(string cnpj, RetornoPadrao retornoPadrao)
        {
            if (retornoPadrao != null)
            {
                // Only responses whose cStat is 138 are processed; XmlCompactado is read as plain
                // XML text here.
                if (utiltransfomadores.GetConteudoTag(retornoPadrao.XmlCompactado, "cStat").Equals("138"))
                {
                    XmlDocument xml = new XmlDocument();
                    // With XmlResolver null, LoadXml does not fetch external DTDs or entities.
                    xml.XmlResolver = null;
                    xml.LoadXml(retornoPadrao.XmlCompactado);

                    XmlNodeList paiList = xml.GetElementsByTagName("loteDistDFeInt");
                    // Only the children of the first loteDistDFeInt element are read.
                    XmlNodeList listaLote = paiList.Item(0).ChildNodes;

                    String Nsu = string.Empty;
                    String decriptedXml = string.Empty;
                    String Chave = string.Empty;
                    TipoEventoNFe tipoEvento = TipoEventoNFe.Nenhum;
                    List<DistribuicaoDFe> lstDistDfe = new List<DistribuicaoDFe>();

                    MidDistribuicaoDFeRules objMidDistribuicaoDFeRules = new MidDistribuicaoDFeRules();

                    foreach (XmlElement item in listaLote)
                    {
                        // Only documents whose schema attribute contains procEventoNFe are stored;
                        // all other documents in the batch are ignored.
                        if (item.Attributes["schema"].Value.Contains("procEventoNFe"))
                        {
                            // Each document's text is decoded with DecodeFromZIP. The key is split
                            // at the same positions as elsewhere (CNPJ at 6, number at 25, series
                            // at 22), and Enum.Parse accepts either an event name or its numeric
                            // code. TipoServico is the hash code of the mapped ServicoTipo value,
                            // which for an integer enum is its number.
                            Nsu = item.Attributes["NSU"].Value;
                            decriptedXml = utilcomunicacao.DecodeFromZIP(item.InnerText);
                            Chave = utiltransfomadores.GetConteudoTag(decriptedXml, "chNFe");
                            tipoEvento = (TipoEventoNFe)Enum.Parse(typeof(TipoEventoNFe), utiltransfomadores.GetConteudoTag(decriptedXml, "tpEvento"));
                            //Leitura do XML

                            lstDistDfe.Add(new DistribuicaoDFe
                            {
                                ChaveAcesso = Chave,
                                CNPJ = Chave.Substring(6, 14),
                                NumeroNota = long.Parse(Chave.Substring(25, 9)),
                                Serie = Chave.Substring(22, 3),
                                NSU = Nsu,
                                TipoServico = GetEventoByServiceType(tipoEvento).GetHashCode(),
                                XmlRecebido = decriptedXml,
                                CodigoStatus = utiltransfomadores.GetConteudoTag(decriptedXml, "cStat"),
                                MensagemSefaz = utiltransfomadores.GetConteudoTag(decriptedXml, "xMotivo"),
                                DataEnvio = Convert.ToDateTime(utiltransfomadores.GetConteudoTag(decriptedXml, "dhEvento")),
                                DataRecebido = Convert.ToDateTime(utiltransfomadores.GetConteudoTag(decriptedXml, "dhRegEvento"))
                                
                            });
                        }
                    }

                    // Every collected event is stored at once, with GeraXmlDeDFe as the callback
                    // that builds the stored XML.
                    objMidDistribuicaoDFeRules.Add(cnpj, lstDistDfe, GeraXmlDeDFe);
                }
            }
        }

        /// <summary>
        /// Used both when storing events and when querying them, so the two sides always agree;
        /// Nenhum and any unlisted type map to Outros.
        /// </summary>
        private ServicoTipo GetEventoByServiceType(TipoEventoNFe tipoEventoNFe)
        {
            switch (tipoEventoNFe)
            {
                case TipoEventoNFe.Cancelamento:
                    return ServicoTipo.Evento_Cancelamento;
                case TipoEventoNFe.CartaDeCorrecao:
                    return ServicoTipo.Evento_CartaoCorrecao;
                case TipoEventoNFe.EPEC:
                    return ServicoTipo.ContigenciaEPEC;
                case TipoEventoNFe.EventoCancelamentoPedidoProrrogacaoPrimeiroPrazo:
                    return ServicoTipo.EventoCancelamentoPedidoProrrogacaoPrimeiroPrazo;
                case TipoEventoNFe.EventoCancelamentoPedidoProrrogacaoSegundoPrazo:
                    return ServicoTipo.EventoCancelamentoPedidoProrrogacaoSegundoPrazo;
                case TipoEventoNFe.EventoPedidoProrrogacaoPrimeiroPrazo:
                    return ServicoTipo.EventoPedidoProrrogacaoPrimeiroPrazo;
                case TipoEventoNFe.EventoPedidoProrrogacaoSegundoPrazo:
                    return ServicoTipo.EventoPedidoProrrogacaoSegundoPrazo;
                case TipoEventoNFe.CienciaDaOperacao:
                    return ServicoTipo.Evento_Manifesta_Ciencia;
                case TipoEventoNFe.ConfirmacaoDaOperacao:
                    return ServicoTipo.Evento_Manifesta_Confirmacao;
                case TipoEventoNFe.DesconhecimentoDaOperacao:
                    return ServicoTipo.Evento_Manifesta_Desconhecimento;
                default:
                    return ServicoTipo.Outros;
            }
        }

        /// <summary>
        /// Takes the first retEvento element when oRetorno is true, or the first evento otherwise.
        /// The transformation is then chosen by whether that extracted XML text contains
        /// "retEvento", and tpAmb is read from the whole document.
        /// </summary>
        public string GeraXmlDeDFe(int idLote, string xml, bool oRetorno)
        {
            string oXmlRetorno = string.Empty;
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            XmlNodeList paiList = xmlDocument.GetElementsByTagName((oRetorno ? "retEvento" : "evento"));
            oXmlRetorno = paiList[0].OuterXml;

            if (oXmlRetorno.Contains("retEvento"))
            {
                oXmlRetorno = new XmlSefaz(utiltransfomadores.GetConteudoTag(xml, "tpAmb")).TransformarEventoRetorno(oXmlRetorno, idLote);
            }
            else
            {
                oXmlRetorno = new XmlSefaz(utiltransfomadores.GetConteudoTag(xml, "tpAmb")).TransformarLoteEvento(oXmlRetorno, idLote);
            }

            return oXmlRetorno;
        }

        /// <summary>
        /// The parameter holds the JSON of a DadosXml, not raw XML; the note identification is then
        /// read from the tags of its xml member.
        /// </summary>
        public RetornoPadrao GetEventosNFe(string xml)
        {
            DadosXml dadosXml = null;
            RetornoPadrao objRetornoPadrao = null;
            TipoEventoNFe tipoEvento = TipoEventoNFe.Nenhum;
            try
            {
                try { dadosXml = (DadosXml)Newtonsoft.Json.JsonConvert.DeserializeObject(xml, typeof(DadosXml)); }
                catch (Exception erro) { throw new Exception("Falha ao deserializar o conteúdo da requisição.\n" + erro.ToString()); }

                var tpAmb = utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb");
                string cnpj = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ");
                long nnf = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNF"));
                string serie = utiltransfomadores.GetConteudoTag(dadosXml.xml, "serie");

                // Without a tpEvento tag the type stays Nenhum, which maps to Outros for the
                // query.
                if (!string.IsNullOrWhiteSpace(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpEvento")))
                {
                    tipoEvento = (TipoEventoNFe)Enum.Parse(typeof(TipoEventoNFe), utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpEvento"));
                }

                IEnumerable<DistribuicaoDFe> retorno = new MidDistribuicaoDFeRules().Get(cnpj, nnf, serie, GetEventoByServiceType(tipoEvento).GetHashCode());

                // When nothing is stored, objRetornoPadrao stays null and null is returned.
                if (retorno != null && retorno.Any())
                {
                    string retornoXml = new XmlSefaz(tpAmb).TransformarConsultaDistribuicaoDFe(retorno);
                    objRetornoPadrao = new RetornoPadrao { XmlCompactado = utilcomunicacao.EncodeToZIP(retornoXml) };
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a non-numeric nNF, becomes M9999 carrying the exception
                // message and is logged.
                objRetornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = ex.Message };
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.GetNFeDistribuicaoDFe", "Retorno ao PDV", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }

            return objRetornoPadrao;
        }

        #endregion

        #region Matero - Destinação

        /// <summary>
        /// A series of 0 is passed as null to GetByStatusAlterado. The elapsed time logged at the
        /// end counts from the last reset of dtInicio_Processamento, since this method does not
        /// reset it.
        /// </summary>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta)
        {
            //Cria o objeto de repositorio das notas fiscais
            MidNotaNfeRules midNotaNfeRules = new MidNotaNfeRules(true);

            //Invoca o método da camada de negócio que retorna a lista das notas
            IEnumerable<MidNotaNfeDS.MidNotaNfe> listaNotasFiscais = midNotaNfeRules.GetByStatusAlterado(dadosConsulta.CNPJ, dadosConsulta.serie == 0 ? null : dadosConsulta.serie.ToString());

            //Converte a lista para o formato que o consumidor espera à devolvendo no retorno
            var listaNotasFiscaisRetorno = listaNotasFiscais.Select(o =>
                new NotaDetalheRetorno
                {
                    IdNota = o.IdNota,
                    Nota = o.NfNumero,
                    Serie = o.NfSerie
                }).ToList();

            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.GetByStatusAlterado. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "", "", sNome_Arquivo_Log, "");

            return listaNotasFiscaisRetorno;
        }

        //JSON
        public RetornoPadrao EnviaNFeJson(DadosNFe dadosNFe)
        {

            // Converts a JSON note into NF-e XML and sends it through EnviaNFe, which does all
            // validation, retries and logging for the generated XML.
            RetornoPadrao objRetornoPadrao = null;
            try
            {
                if (dadosNFe == null) { return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo); }


                MID mid = new MID();

                // The emitter's registry data supplies the issuer block of the generated XML.
                DadosEmissor Emissor = mid.GetDadosEmissor(dadosNFe.CNPJ, true);

                MidCadastro objMidCadastro = new MidCadastro
                {
                    Bairro = Emissor.Bairro,
                    Cep = Emissor.Cep,
                    Cnae = Emissor.CNAE,
                    CnpjCpf = Emissor.CnpjCpf,
                    CodMunicipioIbge = Emissor.CodMunicipioIBge,
                    Complemento = Emissor.Complemento,
                    Ddd = Emissor.DDD,
                    DescMunicipio = Emissor.DescMunicipio,
                    InscrEstadual = Emissor.InscrEstadual,
                    InscrMunicipal = Emissor.InscrMunicipal,
                    Logradouro = Emissor.Logradouro,
                    LxCrt = Emissor.CRT,
                    Numero = Emissor.Numero,
                    RazaoSocialNomeCompleto = Emissor.RazaoSocial,
                    Telefone = Emissor.Telefone,
                    Uf = Emissor.UF
                };



                // A tpAmb of 0 defaults to "1", and a missing versao defaults to "3.10".
                String tpAmb = dadosNFe.tpAmb == 0 ? "1" : dadosNFe.tpAmb.ToString();
                XmlSefaz ProdutoXmlSefaz = new XmlSefaz(tpAmb, TipoProduto.NFCe);
                string msgXml = ProdutoXmlSefaz.TransformarAutorizacaoNFe(dadosNFe, objMidCadastro, !string.IsNullOrEmpty(dadosNFe.versao) ? dadosNFe.versao : "3.10", false);


                // Only the generated XML and the output options are passed on; EnviaNFe takes the
                // emitter, environment and version from the XML itself.
                DadosXml dadosPDV = new DadosXml
                {
                    xml = msgXml,
                    GeraDanfe = dadosNFe.GeraDanfe,
                    DevolveXml = dadosNFe.DevolveXml,
                    GeraDanfeHTML = dadosNFe.GeraDanfeHTML,
                    tpAmb = dadosNFe.tpAmb,
                    tpDanfe = dadosNFe.tpDanfe
                };


                objRetornoPadrao = EnviaNFe(dadosPDV);
            }
            catch (Exception ex)
            {
                // Reached only for failures outside EnviaNFe, such as the registry lookup or XML
                // generation. In that case the received request is logged as well.
                objRetornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = ex.Message };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFeJson IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosNFe, sNome_Arquivo_Log, "");
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFeJson. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }

            return objRetornoPadrao;

        }

        //JSON
        public RetornoPadrao EnviaNFeJsonCompactado(String jsonCompactado)
        {
            // Decoding and deserialization share one try block, so any failure in either becomes
            // M9999 with the exception message.
            DadosNFe dadosNFe = null;
            RetornoPadrao objRetornoPadrao = null;

            try
            {
                dadosNFe = (DadosNFe)Newtonsoft.Json.JsonConvert.DeserializeObject(utilcomunicacao.DecodeFromZIP(jsonCompactado), typeof(DadosNFe));
                // A JSON "null" gives a null DadosNFe, which EnviaNFeJson answers with
                // DadosJsonNulo.
                return EnviaNFeJson(dadosNFe);
            }
            catch (Exception ex)
            {
                objRetornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = ex.Message };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFeJsonCompactado IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", jsonCompactado, sNome_Arquivo_Log, "");
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.EnviaNFeJsonCompactado. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }

            return objRetornoPadrao;
        }

        /// <summary>
        /// The XML counts as signed whenever a Signature tag with content is present; the signature
        /// itself is not verified here.
        /// </summary>
        private Boolean XmlAssinado(string xml)
        {
            return !string.IsNullOrEmpty(utiltransfomadores.GetConteudoTag(xml, "Signature"));
        }

        /// <summary>
        /// Reads the headers again instead of using the snapshot in headers, and resolves the
        /// "CurrentUser" id to a user name for log lines. Returns null when the header is absent or
        /// the lookup throws.
        /// </summary>
        private string GetNomeUsuarioLOG()
        {
            string sCurrentUser = null;

            try
            {
                if (ServiceHelper.GetHttpHeaders().ContainsKey("CurrentUser"))
                {
                    TcsUsuarioRules objTcsUsuarioRules = new TcsUsuarioRules();
                    sCurrentUser = objTcsUsuarioRules.GetUsuarioById(ServiceHelper.GetHttpHeaders()["CurrentUser"]);
                }
            }
            catch
            {
                // Não maipular a exception, o retorno nulo sempre vai indicar que o usuário não foi passado. Por hora apenas para log.
            }

            return sCurrentUser;
        }

        #endregion



        /// <summary>
        /// Resets the shared timing fields for this request.
        /// </summary>
        public CabecalhoChavesDestinacao Chaves_Destinacao(ConsultaDestinacao consultaDestinacao)
        {
            dtInicio_Processamento = DateTime.Now;
            dataHoraRecBD = Funcoes.GetDateTimeBD();
            CabecalhoChavesDestinacao objCabecalhoChavesDestinacao = new CabecalhoChavesDestinacao();
            // A null request returns a header with only xMotivo filled in.
            if (consultaDestinacao == null)
            {
                objCabecalhoChavesDestinacao.xMotivo = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo).xMotivo;
                return objCabecalhoChavesDestinacao;
            }

            Boolean bErroProcessamento = false;

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.Chaves_Destinacao IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", consultaDestinacao, sNome_Arquivo_Log, "");

            DadosCadastraisTerceiro objTerceiro = null;

            String sRetornoErro = "";
            try
            {
                // A missing CNPJ is flagged as an error without throwing, and the message goes
                // into xMotivo.
                if (consultaDestinacao.CNPJ.IsNullOrEmpty())
                {
                    bErroProcessamento = true;
                    sRetornoErro = "CNPJ não informado";

                }
                else
                {
                    // The emitter is resolved from the CNPJ alone, without an environment.
                    objTerceiro = FactoryTerceiro.CriaTerceiro(consultaDestinacao.CNPJ);

                    Verifica_Acesso_Servidor(objTerceiro.IdSolucao);


                    // The using block disposes the rules object on both success and failure.
                    using (MidCadastroDestinacaoRules objMidCadastroDestinacaoRules = new MidCadastroDestinacaoRules())
                    {
                        List<Destinacao> drDestinacaoLista = objMidCadastroDestinacaoRules.Chaves_para_Destinacao(consultaDestinacao.UltimoNSU, objTerceiro.IdCadastro, consultaDestinacao.SituacaoNFe, consultaDestinacao.SituacaoManifestacao);
                        // Exactly 101 rows set IndCont to "1", meaning more keys remain. Only the
                        // first 100 by ID_MANIFESTACAO are returned, and NSU ends as the last ID
                        // kept. For example, rows 501–601 give IndCont "1", keys 501–600 and NSU
                        // 600.
                        if (!drDestinacaoLista.IsNullOrEmpty() && drDestinacaoLista.Count() == 101)
                        {
                            objCabecalhoChavesDestinacao.IndCont = "1";
                        }
                        else
                        {
                            objCabecalhoChavesDestinacao.IndCont = "0";
                        }

                        drDestinacaoLista = drDestinacaoLista.OrderBy(f => f.ID_MANIFESTACAO).Take(100).ToList(); // Pegar os 100 primeiros.


                        List<ChavesDestinacao> lstChavesDestinacao = new List<ChavesDestinacao>();
                        foreach (Destinacao item in drDestinacaoLista)
                        {
                            lstChavesDestinacao.Add(new ChavesDestinacao
                            {
                                ChaveNFe = item.CHAVE_NFE,
                                CNPJ_CPF = item.CNPJ_CPF,
                                Nome = item.NOME,
                                Inscricao_Estadual = item.INSCRICAO_ESTADUAL,
                                Data_Emissao = item.DATA_EMISSAO,
                                Data_Autorizacao = item.DATA_AUTORIZACAO,
                                Data_Cancelamento = item.DATA_CANCELAMENTO,
                                Situacao_NFe = item.SITUACAO_NFE,
                                Situacao_Manifestacao = item.SITUACAO_MANIFESTACAO
                            });
                            // The list is sorted ascending, so after the loop NSU holds the
                            // highest ID_MANIFESTACAO returned; with no rows it keeps its default.
                            objCabecalhoChavesDestinacao.NSU = item.ID_MANIFESTACAO;
                        }
                        objCabecalhoChavesDestinacao.ChavesDestinacaoList = lstChavesDestinacao;

                    }






                }

            }
            catch (RetornoPadraoException ex) { bErroProcessamento = true; sRetornoErro = ex.RetornoPadrao.xMotivo; }
            catch (TransformacaoException ex) { bErroProcessamento = true; sRetornoErro = ex.Message; }
            catch (EntityException ex) { bErroProcessamento = true; sRetornoErro = ex.Message; }
            catch (Exception ex) { bErroProcessamento = true; sRetornoErro = ex.Message; }

            // On error only xMotivo is filled, and the key list is left unset.
            if (bErroProcessamento)
            {
                objCabecalhoChavesDestinacao.xMotivo = sRetornoErro;
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.Chaves_Destinacao. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", sRetornoErro, true, sNome_Arquivo_Log, "");
            }
            else
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.Chaves_Destinacao. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", objCabecalhoChavesDestinacao, sNome_Arquivo_Log, "");
            }
            return objCabecalhoChavesDestinacao;
        }

    }
}
