/*
 * Implements the NFC-e service operations (send, cancel, void a number range, query), plus
 * storing, cancelling and querying CF-e documents and sharing stored XML. Each NFC-e and CF-e
 * operation checks the emitter and the calling server, builds a product object through
 * FactoryProduto and drives it through a ContextoProduto. The compressed and XML variants unpack
 * or parse their input into the request DTOs and delegate, so GravaNFCe, CancelaNFCe,
 * InutilizaNFCe and ConsultaNFCeGeral carry the real flow. Those flows loop for contingency
 * resends, duplicity correction or incomplete-process handling, then fall back to a central note
 * store and to other servers when the status code calls for it. Per-operation state (start time,
 * error flag and message, database receipt time) lives in instance fields that the flows reset at
 * their start, so one instance serves one operation at a time.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidProcessoServidorLogDS;
using Beltaro.MID6601.BO.Classes;
using System.Data;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using Beltaro.MID6601.BO.MidXsdDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.TcsUsuarioDS;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    [Export(typeof(BO.DadosPdvDS.InterfaceNFC))]
    [ExportMetadata("RepositoryName", "NFC")]
    public partial class NFC : BO.DadosPdvDS.InterfaceNFC
    {
        /// <summary>
        /// Captured once when the instance is built. Verifica_Acesso_Servidor reads the
        /// "CurrentUser" entry from this copy, while GetNomeUsuarioLOG asks ServiceHelper for the
        /// headers again on each call.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> headers = ServiceHelper.GetHttpHeaders();
        private Beltaro.MID6600.BO.Comunicacao.UtilComunicacao utilcomunicacao = new Beltaro.MID6600.BO.Comunicacao.UtilComunicacao();
        private Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores utiltransfomadores = new Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores();
        /// <summary>
        /// Builds every status-based RetornoPadrao returned by this class; the same instance is
        /// reused by all operations and is also handed to ValidacoesTerceiro, FactoryTerceiro,
        /// ConfiguracaoServico and ContextoProduto.Envia.
        /// </summary>
        private MensagensRetorno msgRetorno = new MensagensRetorno();
        private Util util = new Util();
        /// <summary>
        /// Error text for a non-business failure. The flows that use it clear it before their try
        /// block, fill it in the catch blocks for TransformacaoException, EntityException and
        /// Exception, and later copy it into an "M9999" return and the error log.
        /// </summary>
        private string sMensagem_Erro = string.Empty;
        /// <summary>
        /// True once a flow has caught a non-business exception; it decides whether the final
        /// return is replaced by an "M9999" result and whether the closing log goes through
        /// GravaLog_Erro or the normal log call. Business rejections (RetornoPadraoException) leave
        /// it false.
        /// </summary>
        private bool bLog_Erro = false;

        /// <summary>
        /// Hex identifier of the worker thread, computed when the instance is created and passed as
        /// the first argument of every log call and to each product object, so all lines of one
        /// operation share it.
        /// </summary>
        public string sThread = Funcoes.IntToHex(Funcoes.Seleciona_Numero_Thread());
        /// <summary>
        /// Log file name built from the product name plus the "#DATA#" marker; it is passed
        /// unchanged to every log call and to each product's Nome_Arquivo_Log.
        /// </summary>
        public string sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";
        /// <summary>
        /// Static, so the host name is resolved and upper-cased once for the type and reused in the
        /// Log column of every process-log row.
        /// </summary>
        private static string sHostName = System.Net.Dns.GetHostName().ToUpper();
        /// <summary>
        /// Read while the instance is constructed, so construction needs a current HTTP request;
        /// outside a request HttpContext.Current is null and the initializer throws. The value goes
        /// into process-log rows, text-log headers and the access check.
        /// </summary>
        private string ipAddress = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
        /// <summary>
        /// Start time for the "Tempo Processamento" figure in the closing log lines; the entry
        /// points that report elapsed time reset it first.
        /// </summary>
        private DateTime dtInicio_Processamento = DateTime.Now;
        /// <summary>
        /// Receipt time taken from the database clock through Funcoes.GetDateTimeBD at the start of
        /// a flow and later copied into produto.DataHoraRec, so stored receipt times follow the
        /// database server rather than this host.
        /// </summary>
        protected DateTime dataHoraRecBD = DateTime.MinValue;
        protected DateTime dataHoraRetBD = DateTime.MinValue;
        /// <summary>
        /// Receives the row returned by the last successful process-log insert.
        /// </summary>
        MidProcessoServidorLog midprocessoservidorlog;

        /// <summary>
        /// Writes one server-process log row and then runs the DE x PARA XML generation. A row is
        /// written only when the type is enabled in configuration or is above 100, and it carries
        /// the host name, the caller IP and, when given, the error detail. Any failure while
        /// writing the row is swallowed, so logging never changes the result of the operation that
        /// called it. The DE x PARA step runs on every call, whether or not a row was written, and
        /// a non-empty return from it is logged as an error.
        /// </summary>
        private void InsereLogProcessoServidor(int iLxTipoProcessoServidorLog, int? IDNota_Log = null, string sLog_Detalhe = "") {
            // A note id of 0 is treated as "no note": 0 becomes null, null stays null and any
            // other value, such as 57, is kept.
            if (IDNota_Log == 0 && IDNota_Log != null)
                IDNota_Log = null;

            try {
                // Só registrar LOGs de acordo com o tipo escolhido no Web.Config. Ou se for acima de 100, para o sistema do GED.
                if (Util.GravarProcessoServidorLogWebConfig(iLxTipoProcessoServidorLog) || (iLxTipoProcessoServidorLog > 100)) {

                    MidProcessoServidorLog log = new MidProcessoServidorLog();
                    log.OnAfterAdd();
                    log.DataLog = DateTime.Now;
                    log.Log = sHostName;
                    // Detail holds the caller IP alone, or the IP followed by a line break, "Erro
                    // Encontrado=" and the detail text when one is passed.
                    log.LogDetalhe = ipAddress + ((sLog_Detalhe != "") ? "\r\nErro Encontrado=" + sLog_Detalhe : "");
                    // The type is stored as a byte, so only values from 0 to 255 are kept as
                    // given.
                    log.LxTipoProcessoServidorLog = (byte)iLxTipoProcessoServidorLog;
                    log.IdNota = IDNota_Log;

                    // Salva em outra conexão para que o LOG continue no sistema em caso de erro na transação.
                    midprocessoservidorlog = Beltaro.MID6601.BO.Classes.MidProcessoServidorLogRules.InsertLogProcessoServidor(log, true);
                }
            } catch {
            }

            // Desenvolve LOG do DE x PARA.
            Util util = new Util();
            // An empty string means the generation succeeded; any other text is the error message
            // that goes to the error log.
            string sRetorno_Funcao = util.Gera_XML_de_para();
            if (sRetorno_Funcao != "")
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InsereLogProcessoServidor", "Erro", sRetorno_Funcao, true, "");
        }

        #region Envia

        /// <summary>
        /// Entry point for a JSON-shaped NFC-e. A null body returns DadosJsonNulo without logging;
        /// otherwise the request's own chNFe is passed as the received key and no XML is passed, so
        /// GravaNFCe takes every field from the DTO.
        /// </summary>
        public RetornoPadrao EnviaNFCe(DadosNFCe dadosPDV)
        {
            if (dadosPDV == null) return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            RetornoPadrao retorno = GravaNFCe(dadosPDV, dadosPDV.chNFe);
            return retorno;
        }

        /// <summary>
        /// Validates an XML string against the schema stored in the database for product id 2,
        /// active, schema version 2.00, using the first record the rules return; the validation
        /// itself is done by the schema record's ValidaXml.
        /// </summary>
        private void ValidaXml(string xml)
        {
            MidXsd filtroSchema = new MidXsd() { IdProduto = 2, Inativo = false, VersaoSchema = 2.00m};
            MidXsdRules rulesXsd = new MidXsdRules();
            filtroSchema = rulesXsd.GetMidXsd(filtroSchema, true).FirstOrDefault();
            filtroSchema.ValidaXml(xml);
        }

        /// <summary>
        /// Checks that the calling user and server may act for the emitter's solution and throws
        /// RetornoPadraoException when not. The calling flows catch that exception as a business
        /// rejection, so it reaches the PDV as an ordinary status rather than an "M9999" error.
        /// </summary>
        private void Verifica_Acesso_Servidor(byte? IdSolucao) {

            // Emitters without a solution id are not checked at all.
            if (IdSolucao == null) return;

            MidSolucaoRules rules = new MidSolucaoRules();
            // The lookup uses the "CurrentUser" header captured at construction and the caller IP;
            // the headers dictionary must contain that key, since reading a missing key throws
            // KeyNotFoundException.
            MidSolucaoRules.Usuario_Servidor solucao_usuario = rules.Indica_Usuario_Servidor(headers["CurrentUser"], ipAddress);
            RetornoPadrao retorno = null;
            // When no user/server record is found, none of the checks below run and the method
            // returns normally.
            if (solucao_usuario != null) {
                // Verificar o IP
                if (!solucao_usuario.IP_AUTORIZADO)
                    retorno = msgRetorno.RetornoPadrao(StatusMID.IP_nao_Autorizado, ipAddress);

                // Solução de acesso diferente
                if (solucao_usuario.SOLUCAO_DIFERENTE)
                    retorno = msgRetorno.RetornoPadrao(StatusMID.Nao_Autorizado_Solucao, solucao_usuario.SOLUCAO);

                // Ou a Solução não bater
                if (solucao_usuario.ID_SOLUCAO != (byte)IdSolucao) {
                    // For the mismatch message the readable name of the emitter's own solution is
                    // looked up, while the SOLUCAO_DIFERENTE case above reports the name stored on
                    // the user record.
                    string sSolucao_Certificado = rules.Nome_Solucao((byte)IdSolucao);
                    retorno = msgRetorno.RetornoPadrao(StatusMID.Nao_Autorizado_Solucao, sSolucao_Certificado);
                }
            }
            // Disposed before the throw so the rules object is released whether or not access is
            // refused.
            rules.Dispose();
            if (retorno != null)
                throw new RetornoPadraoException(retorno);
        }

        /// <summary>
        /// Core of every NFC-e send, reached from EnviaNFCe (DTO only) and EnviaNFCeXml (DTO plus
        /// the received key and the normalized XML). It sanitizes the e-mail list, validates
        /// number, dates, service items, EPEC recipient data and the key, builds and sends the
        /// note, and resends in contingency when the send returns "M0055". A duplicity status
        /// triggers at most one correction pass of the outer loop; a remaining duplicity status
        /// leads to a lookup in the central store and on other servers. It returns a RetornoPadrao
        /// in every case except when Erros_Retorno_PDV maps xMotivo to an error text, which is
        /// thrown to the caller.
        /// </summary>
        private RetornoPadrao GravaNFCe(DadosNFCe dadosPDV, string chaveNFe = null, string xml = null)
        {
            dtInicio_Processamento = DateTime.Now;

            // Database clock reading that is copied into produto.DataHoraRec, so the receipt time
            // of the note does not depend on this host's clock.
            dataHoraRecBD = Funcoes.GetDateTimeBD();

            IOperacoesProduto produto = null;
            var retornoPadrao = default(RetornoPadrao);

            string sChave_NFe = "";

            // The incoming DTO (ToString plus JSON without null fields), the key and the XML are
            // logged before any sanitization, so the log shows the e-mail exactly as the PDV sent
            // it.
            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", (dadosPDV.ToString() + JsonConvert.SerializeObject(dadosPDV, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }) + ((chaveNFe.IsNullOrEmpty()) ? "" : " Chave NFe=" + chaveNFe) + ((xml.IsNullOrEmpty()) ? "" : " XML=" + xml)), sNome_Arquivo_Log);

            // True only until the post-processing of the first pass completes; it gates the
            // InicioEnvioNota process log so a correction pass does not log the start of the send
            // again.
            bool bLimpar_Email = true;
            // Lets the outer loop reach the duplicity check only once: the first pass sets it to
            // false and any later pass breaks before checking again.
            bool bRejeitado = true;
            // One service list is shared by the configuration, the context and the service-id
            // lookups of the correction step.
            ListaServicos lr = new ListaServicos();
            DadosCadastraisTerceiro terceiro = null;
            ProcessosCorrecao processosCorrecao;
            // Sanitiza o campo email se houver mais de 1, removendo todos os caracteres especias,
            // ESTE LIMPADOR DE CARACTERES ESPECIAIS DE EMAIL ESTÁ APENAS AQUI POIS TODOS OS CAMINHOS DA NOTA BATEM EM ENVIA.
            if (!dadosPDV.email.IsNullOrEmpty())
            {
                string sEmail = "";
                foreach (var eLetra in dadosPDV.email.Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(",", ";").Trim().Split(';'))
                {
                    string sLetra = eLetra.Trim();
                    sLetra = utiltransfomadores.RemoveAccents(sLetra);
                    if (!string.IsNullOrEmpty(sLetra))
                    {
                        if (sEmail != "")
                            sEmail += ";";

                        sEmail += sLetra;
                    }
                }

                // The request is changed only when something survives the cleaning and the result
                // differs, so a field made only of separators keeps its original value.
                if (sEmail != "" && (dadosPDV.email != sEmail))
                    dadosPDV.email = sEmail;
            }

            // Outer loop: a normal send runs one pass; a second pass happens only when the first
            // returned a duplicity code and Correcao_Duplicidades returned a non-null result.
            do
            {
                // Cleared on every pass so an error on the first pass does not mark the result of
                // the correction pass.
                bLog_Erro = false;
                sMensagem_Erro = string.Empty;

                try
                {
                    // Checked inside the try so a non-positive number is returned as a
                    // ComprimentoIncorreto status through the same logging and return path as
                    // other rejections.
                    if (dadosPDV.nNF <= 0) throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.ComprimentoIncorreto, "Número da Nota inválido " + dadosPDV.nNF.ToString()));
                    // Inner loop: repeats only when the send answers "M0055"; the request has then
                    // been switched to contingency data and every validation and the build run
                    // again with it.
                    while (true)
                    {
                        // The emitter is validated and the caller's access checked on every inner
                        // pass; a refusal from Verifica_Acesso_Servidor leaves the loop through
                        // the RetornoPadraoException catch below.
                        ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(TipoProduto.NFCe, dadosPDV.CNPJ, msgRetorno, dadosPDV.tpAmb);
                        Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);
                        FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                        terceiro = factoryTerceiro.CriaTerceiro(validacoesTerceiro, (int)BO.Comunicacao.TipoProduto.NFCe, msgRetorno, true);
                        // Avalia se a nota possui itens de serviço
                        bool avaliacao = false;
                        // The first item whose cListServ is neither empty nor "0" marks the note
                        // as containing services and stops the scan; an empty item list leaves it
                        // false.
                        foreach (ItemNFCe item in dadosPDV.ItemNFCeList)
                        {                    
                            avaliacao = (item.cListServ.IsNullOrEmpty() ||item.cListServ == "0") ? false : true;

                            if (avaliacao)
                                break;
                        }                        

                        // Preenche os dados fiscais da NFCe
                        DadosFiscaisNFC dadosFiscaisNFC = new DadosFiscaisNFC
                        {
                            chaveAcessoRecebida = chaveNFe,
                            CNPJ = dadosPDV.CNPJ,
                            dhEmi = dadosPDV.dhEmi,
                            email = dadosPDV.email,
                            nNF = dadosPDV.nNF,
                            serie = dadosPDV.serie,
                            tpEmis = dadosPDV.tpEmis,
                            xmlCompleto = xml,
                            DadosPdv = dadosPDV,
                            Modelo = "65",
                            DataHoraRecepcao = DateTime.Now
                        };

                        // When a full XML was received, the service decision comes only from
                        // whether that XML has a non-empty cListServ tag, replacing the result of
                        // the item scan above.
                        if (!dadosFiscaisNFC.xmlCompleto.IsNullOrEmpty())
                        {
                            avaliacao = !utiltransfomadores.GetConteudoTag(dadosFiscaisNFC.xmlCompleto, "cListServ").IsNullOrEmpty();
                        }

                        if (avaliacao)
                        {
                            // A note with service items is accepted only if the emitter's UF
                            // allows service notes; otherwise it is rejected with the UF in the
                            // message.
                            avaliacao = util.UF_Permite_Nota_Servico(terceiro.Emissor.Uf, true);

                            if (!avaliacao)
                                throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.NotadeServicoNFCENaoPermitidaUFEmissor, terceiro.Emissor.Uf));

                        }

                        DateTime dhEmi = DateTime.MinValue;
                        string sum_Data_Emissao_dhEmi = "";
                        try
                        {
                            // Without XML the emission time comes from the DTO; with XML it comes
                            // from the dhEmi tag, so the two entry points validate different
                            // sources.
                            if (dadosFiscaisNFC.xmlCompleto.IsNullOrEmpty())
                            {
                                sum_Data_Emissao_dhEmi = dadosPDV.dhEmi;
                                // DateTimeOffset.Parse(...).DateTime keeps the clock time as
                                // written and drops the offset, so a value such as
                                // "...T10:00:00-03:00" is compared as 10:00 whatever this server's
                                // time zone is.
                                dhEmi = DateTimeOffset.Parse(dadosPDV.dhEmi).DateTime;
                            }
                            else
                            {
                                sum_Data_Emissao_dhEmi = utiltransfomadores.GetConteudoTag(dadosFiscaisNFC.xmlCompleto, "dhEmi");
                                dhEmi = DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(dadosFiscaisNFC.xmlCompleto, "dhEmi")).DateTime;
                            }
                        }
                        catch { }

                        if (dhEmi == DateTime.MinValue)
                            throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.ComprimentoIncorreto, "Data de Emissão inválida " + sum_Data_Emissao_dhEmi));

                        // Testar se a Data de Emissão não está muito retroativa (usa a configuração standard para a UF do Emissor).
                        if (dhEmi != DateTime.MinValue)
                        {
                            // The limit from configuration may be stored with either sign: 30 and
                            // -30 both end as -30 after the absolute value and negation below,
                            // meaning the note may be at most 30 days old.
                            int iDias_Retroagir = util.Limite_Dias_Emissao_Nota(terceiro.Emissor.Uf, (int)TipoProduto.NFCe, true);
                            if (iDias_Retroagir < 0) iDias_Retroagir *= -1;
                            iDias_Retroagir *= -1;
                            // The limit is counted from today's midnight, so a note dated exactly
                            // 30 days before today at any hour is still accepted when the limit is
                            // 30, while one dated 31 days before is rejected as
                            // DataEmissaoAtrasada.
                            if (dhEmi < DateTime.Today.AddDays(iDias_Retroagir))
                                throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.DataEmissaoAtrasada,
                                    dhEmi.ToString("dd/MM/yyyy")));
                        }

                        DateTime dhCont = DateTime.MinValue;
                        string sum_Data_Emissao_dhCont = "";
                        try
                        {
                            // The contingency time is optional in the DTO path; in the XML path
                            // the tag is always read, and an absent tag just fails to parse and is
                            // ignored.
                            if (dadosFiscaisNFC.xmlCompleto.IsNullOrEmpty())
                            {
                                if (!dadosPDV.dhCont.IsNullOrEmpty())
                                {
                                    sum_Data_Emissao_dhCont = dadosPDV.dhCont;
                                    dhCont = DateTimeOffset.Parse(dadosPDV.dhCont).DateTime;
                                }
                            }
                            else
                            {
                                sum_Data_Emissao_dhCont = utiltransfomadores.GetConteudoTag(dadosFiscaisNFC.xmlCompleto, "dhCont");
                                dhCont = DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(dadosFiscaisNFC.xmlCompleto, "dhCont")).DateTime;
                            }
                        }
                        catch { }

                        // Rejected only when some text was found but could not be parsed; an
                        // absent contingency time is accepted.
                        if (!sum_Data_Emissao_dhCont.IsNullOrEmpty() && dhCont == DateTime.MinValue)
                            throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.ComprimentoIncorreto, "Data de Contigência inválida " + sum_Data_Emissao_dhCont));

                        // Bloquear destinatário incompleto quando o MID está em EPEC.
                        bool bEmEPEC = terceiro.IsEmDPEC();
                        // In EPEC mode a recipient identified by IDCONS must also have UF and
                        // street (xLgr); either missing rejects the note with EPEC_DestInvalido.
                        if (bEmEPEC)
                        {
                            if (!dadosPDV.IDCONS.IsNullOrEmpty())
                            {
                                // Se for EPEC com "IDCONS" preenchido, os dados de endereço do destinatário se tornam obrigatórios.
                                if ((dadosPDV.UF.IsNullOrEmpty() ||
                                     dadosPDV.xLgr.IsNullOrEmpty()))
                                {
                                    MensagensRetorno msgRetornoEpec = new MensagensRetorno();
                                    var msgRetornoPadrao = msgRetornoEpec.RetornoPadrao(StatusMID.EPEC_DestInvalido);
                                    throw new RetornoPadraoException(msgRetornoPadrao);
                                }
                            }
                        }

                        // Validar se hora de emissão da Chave de Acesso corresponde à mesma informada na dhEmi
                        if (!dadosPDV.chNFe.IsNullOrEmpty())
                        {
                            BO.SEFAZ.Transformadores.XmlSefaz xml_sefaz = new BO.SEFAZ.Transformadores.XmlSefaz("2"); // não acessa repositório

                            string texto_Falha_Hora_Emissao = xml_sefaz.Valida_Chave_NFCe(dadosPDV, terceiro.SiglaUF);

                            if (texto_Falha_Hora_Emissao != "")
                                throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.FalhaValidacaoDhEmiChaveAcesso, texto_Falha_Hora_Emissao));
                        }

                        // tpEmis comes from the fiscal data built on this pass, so after the
                        // "M0055" switch the configuration reflects contingency emission.
                        ConfiguracaoServico configuracaoServico = new ConfiguracaoServico(
                            terceiro: terceiro,
                            tipoEntrada: enumTipoEntrada.Envia,
                            lstServicos: lr,
                            msgRetorno: msgRetorno,
                            versao: dadosPDV.versao,
                            tpEmis: dadosFiscaisNFC.tpEmis);

                        produto = FactoryProduto.CriaProduto(TipoProduto.NFCe, terceiro);
                        // The authorization XML is returned when the PDV asked for the XML, the
                        // DANFE or the HTML DANFE, since the DANFE outputs are produced from it.
                        produto.SetDevolveXmlAutorizacao(dadosPDV.DevolveXml == true || dadosPDV.GeraDanfe == true || dadosPDV.GeraDanfeHTML == true);
                        produto.Thread = sThread;
                        produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                        // The database receipt time taken at the start of GravaNFCe is kept for
                        // every inner pass, so a contingency resend keeps the original receipt
                        // time.
                        produto.DataHoraRec = dataHoraRecBD;

                        var context = new ContextoProduto(produto, terceiro, configuracaoServico, lr);
                        // Builds the note for authorization and produces the access key; the EPEC
                        // flag is passed so the build follows the EPEC path when the emitter is in
                        // that mode.
                        context.ConstroiProdutoParaAutorizacao(dadosFiscaisNFC, TipoOperacao.Envia, TipoXML.Autorizacao, bEmEPEC);

                        // The key is kept as soon as it exists so an "M9999" return built after a
                        // later failure can still carry it.
                        sChave_NFe = context.ChaveNFe;

                        // Espaço reservado para a validação do Fim a Fim
                        if (!string.IsNullOrEmpty(dadosPDV.codigoTesteFimAFim) && dadosPDV.codigoTesteFimAFim.Equals("M9999"))
                        {
                            throw new Exception($"Teste Fim a Fim - Erro {dadosPDV.codigoTesteFimAFim}");
                        }

                        if (bEmEPEC)
                        {
                            // The third argument tells Envia whether the PDV omitted its own QR
                            // code (null or whitespace).
                            retornoPadrao = context.Envia(msgRetorno, TipoOperacaoEnum.EPEC, String.IsNullOrWhiteSpace(dadosPDV.qrCode), dadosPDV.codigoTesteFimAFim);
                            // When the EPEC send yields a DANFE URL, the QR code is updated with
                            // it, the note is saved again and the received XML is zipped into the
                            // return.
                            if (!retornoPadrao.xUrlDanfe.IsNullOrEmpty())
                            {
                                produto.AtualizaQrCode(retornoPadrao.xUrlDanfe);
                                produto.SalvaMidNotaEspecifica();
                                retornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(produto.BuscaXmlRecebido());
                            }
                        }
                        else
                        {
                            retornoPadrao = context.Envia(msgRetorno, TipoOperacaoEnum.Autorizacao, String.IsNullOrWhiteSpace(dadosPDV.qrCode), dadosPDV.codigoTesteFimAFim);
                        }

                        // The parent note record is saved only once the note has an id.
                        if (!produto.IdNota.IsNullOrEmpty()) // Verifica se houve alteracoes no Status/ChNFe, para relacionar notas processo incompleto
                            produto.SalvaMidNotaPaiEspecifica();

                        // Em falha de comunicação com a SEFAZ, reenvia a nota em contingência
                        if (retornoPadrao.cStat == "M0055")
                        {
                            dadosPDV.tpEmis = 9;

                            var dataHoraEmissao = DateTime.Now;
                            string dh_Cont = dataHoraEmissao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                            // dhEmi is parsed with DateTime.Parse, converting to local time; if
                            // emission lies in the future the contingency time becomes emission
                            // plus one minute, so dhEmi 10:05 with the clock at 10:03 gives dhCont
                            // 10:06 and dhCont never precedes dhEmi.
                            if (DateTime.Parse(dadosFiscaisNFC.dhEmi) > DateTime.Now)
                            {
                                dataHoraEmissao = DateTime.Parse(dadosFiscaisNFC.dhEmi);
                                dataHoraEmissao = dataHoraEmissao.AddMinutes(1);
                                dh_Cont = dataHoraEmissao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                            }
                            dadosPDV.dhCont = dh_Cont;
                            dadosPDV.xJust = "NFC-e emitida em contingencia devido a falhas de Comunicacao com a Sefaz";
                        }
                        else
                        {
                            // Any status other than "M0055" ends the inner loop with the send
                            // result.
                            break;
                        }
                    }
                }
                catch (RetornoPadraoException e)
                {
                    // A business rejection becomes the result unchanged and does not set
                    // bLog_Erro, so it is logged as a normal return.
                    retornoPadrao = e.RetornoPadrao;
                }
                catch (TransformacaoException ex)
                {
                    bLog_Erro = true;
                    sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + ex.Message;
                }
                catch (EntityException ex)
                {
                    bLog_Erro = true;
                    sMensagem_Erro =
                        "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + ex;
                }
                catch (Exception ex)
                {
                    bLog_Erro = true;
                    sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + ex;
                }

                if (bLog_Erro)
                    retornoPadrao = new RetornoPadrao { chNFe = sChave_NFe.IsNullOrEmpty() ? null : sChave_NFe, cStat = "M9999", xMotivo = sMensagem_Erro };

                try
                {
                    // Post-processing in its own try so a failure while logging or saving does not
                    // replace the result already chosen.
                    if (produto != null)
                    {
                        if (bLimpar_Email)
                            InsereLogProcessoServidor((int)TipoProcessoServidorLog.InicioEnvioNota, produto.IdNota);

                        // A note that was created but then failed with a non-business error is
                        // stored as REJEITADO, so the stored status matches the error the PDV
                        // receives.
                        if (bLog_Erro && !produto.IdNota.IsNullOrEmpty())
                        {
                            //Salva status nota como rejeitado mesmo com erro na chamada de serviço de envio.
                            produto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                            produto.SalvaMidNotaEspecifica();
                        }
                    }
                    else
                        if (bLimpar_Email)
                            InsereLogProcessoServidor((int)TipoProcessoServidorLog.InicioEnvioNota);

                    // Cleared only when the block above finished, so a failure here makes the next
                    // pass, if any, write the start log again.
                    bLimpar_Email = false;
                }
                catch (Exception ex)
                {
                    // A failure here overwrites the error text used by the final log choice but
                    // not retornoPadrao, which was already built.
                    sMensagem_Erro = "Erro ao salvar status nota como rejeitado. " + ex.Message;
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe", "Erro", sMensagem_Erro, true, sNome_Arquivo_Log);
                }

                // Correção da Duplicidade da SEFAZ on-line
                processosCorrecao = new ProcessosCorrecao();

                // Second pass: bRejeitado is already false, so the loop ends with this pass's
                // result and no further correction is tried.
                if (!bRejeitado)
                    break;

                bRejeitado = false;

                // Only a status in the duplicity list proceeds to correction; any other status
                // ends the loop.
                if (!processosCorrecao.lstCodigos_Duplicidade.Contains(retornoPadrao.cStat))
                    break;


                // Service-detail ids for contingency-offline sending and for authorization
                // reception, filtered by the emitter's UF when the emitter was resolved and by no
                // UF otherwise.
                List<int> lstIdServicoTipo_Envio =
                    lr.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                        .Select(f => (int)f.IdServicoDetalhe).ToList();
                List<int> lstIdServicoTipo_Autorizacao =
                    lr.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                        .Select(f => (int)f.IdServicoDetalhe).ToList();

                processosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdServicoTipo_Envio, lstIdServicoTipo_Autorizacao);
                // The correction works on the stored note id, the CNPJ, number and series; a null
                // result means nothing was corrected and the first result stands, a non-null one
                // starts the second pass.
                RetornoPadrao retornoCorrigido = processosCorrecao.Correcao_Duplicidades((int)produto.IdNota, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), -1, DateTime.Now, retornoPadrao.cStat, dadosPDV.CNPJ, dadosPDV.nNF, dadosPDV.serie.ToString());

                if (retornoCorrigido == null)
                    break;

            } while (true);

            try
            {
                // Any "E" characters are removed from cStat before it is compared or returned; a
                // null cStat throws here and the catch leaves it as is.
                if (retornoPadrao.cStat.Contains("E")) retornoPadrao.cStat = retornoPadrao.cStat.Replace("E", "");
            }
            catch { }

            // A status still in either duplicity list means the number is already used; the note's
            // real situation is then looked up in the central store or on other servers.
            if (processosCorrecao.lstCodigos_Duplicidade.Contains(retornoPadrao.cStat) || processosCorrecao.lstCodigos_Duplicidade_Inutilizacao.Contains(retornoPadrao.cStat))
            {

                List<RetornoPadrao> retornos = new List<RetornoPadrao>();
                RetornoPadrao retorno = null;
                // Consulta_entre_Servidores is set so that a server answering with
                // ConsultaNFCeGeral skips its own cross-server step, which it runs only when this
                // flag is false.
                DadosConsulta filtroConsultaEntreServidores = new DadosConsulta()
                {
                    CNPJ = dadosPDV.CNPJ,
                    nNF = dadosPDV.nNF,
                    serie = dadosPDV.serie,
                    Consulta_entre_Servidores = true,
                    Consulta_Processo_Incompleto = false,
                    DevolveXml = true
                };

                Consulta_Servidor objConsulta_Entre_Servidores = new Consulta_Servidor(sThread, sNome_Arquivo_Log, false);

                bool bConsultou_Todos_Servidores = false;
                try
                {
                    // The central store is asked first; a failure there is only logged, leaving
                    // retorno null so the other servers are queried instead.
                    using (CentralizadorNota centralizador = new CentralizadorNota())
                    {
                        retorno = centralizador.Get(filtroConsultaEntreServidores, objConsulta_Entre_Servidores, TipoProduto.NFCe);
                    }
                }
                catch (Exception erro)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe",
                        "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                }

                if (!retorno.IsNullOrEmpty())
                {
                    retornos.Add(retorno);
                }
                else
                {
                    // Fallback to querying the other servers directly; bConsultou_Todos_Servidores
                    // receives whether every server answered.
                    retornos = objConsulta_Entre_Servidores.Executar_Consulta(filtroConsultaEntreServidores, true, ref bConsultou_Todos_Servidores);
                }
                if (!retornos.IsNullOrEmpty() && retornos.Count() > 0)
                {
                    //Prioriza o retorno com cStat 102, depois 135/155 e por fim 100/150.
                    MensagensRetorno mensagemretorno = new MensagensRetorno();

                    // Results are ranked: "102" first, then "135"/"155", then "100"/"150"; each
                    // later search runs only while nothing has been chosen.
                    retorno = retornos.Where(
                        f =>
                            f.cStat == "102")
                        .FirstOrDefault();

                    if (!retorno.IsNullOrEmpty())
                    {
                        // A "102" result is reported with the NotaInutilizada status and without
                        // XML.
                        RetornoPadrao retornoCancelada = mensagemretorno.RetornoPadrao(StatusMID.NotaInutilizada);
                        retorno.cStat = retornoCancelada.cStat;
                        retorno.xMotivo = retornoCancelada.xMotivo;
                        retorno.XmlCompactado = null;
                    }

                    if (retorno.IsNullOrEmpty())
                    {
                        // Não devolver nota cancelada
                        retorno = retornos.Where(
                            f =>
                                f.cStat == "135" || f.cStat == "155")
                            .FirstOrDefault();
                        if (!retorno.IsNullOrEmpty())
                        {
                            // A "135"/"155" result is reported with the NotaCancelada status and
                            // without XML, so a cancelled note's XML is never returned here.
                            RetornoPadrao retornoCancelada = mensagemretorno.RetornoPadrao(StatusMID.NotaCancelada);
                            retorno.cStat = retornoCancelada.cStat;
                            retorno.xMotivo = retornoCancelada.xMotivo;
                            retorno.XmlCompactado = null;
                        }
                    }

                    // Pode retornar cópia da Nota de outro CNPJ e se for diferente retorna em duplicidade.
                    if (retorno.IsNullOrEmpty())
                    {
                        // Autorizado - "100", Autorizado com URL Cancelamento - "150"
                        retorno = retornos.Where(
                             f =>
                                 f.cStat == "100" || f.cStat == "150")
                             .FirstOrDefault();

                        if (!retorno.IsNullOrEmpty())
                        {
                            // The local XML is taken from the zipped XML in the send result, then
                            // from the received XML, then from the distribution XML, whichever is
                            // non-empty first.
                            string sXML_Local = "";
                            if (!retornoPadrao.XmlCompactado.IsNullOrEmpty())
                                sXML_Local = utilcomunicacao.DecodeFromZIP(retornoPadrao.XmlCompactado);

                            if (sXML_Local.IsNullOrEmpty())
                                sXML_Local = produto.BuscaXmlRecebido();

                            if (sXML_Local.IsNullOrEmpty())
                                sXML_Local = produto.BuscaXmlDistribuicao();

                            if (!sXML_Local.IsNullOrEmpty())
                            {
                                // Only the part from "<emit>" up to "</infNFe>" is compared, so
                                // the two sides match when issuer, items and totals agree even if
                                // the header before "<emit>" differs.
                                sXML_Local = utiltransfomadores.RetornarConteudoEntre(sXML_Local, "<emit>", "</infNFe>");
                                string sXML_SEFAZ = utiltransfomadores.RetornarConteudoEntre(utilcomunicacao.DecodeFromZIP(retorno.XmlCompactado), "<emit>", "</infNFe>");
                                // A different note under the same number is not returned: retorno
                                // is dropped and the send result becomes NotaJaAutorizada without
                                // XML.
                                if (sXML_Local != sXML_SEFAZ)
                                {
                                    retorno = null;
                                    RetornoPadrao retornoMudadoXML = mensagemretorno.RetornoPadrao(StatusMID.NotaJaAutorizada);

                                    retornoPadrao.cStat = retornoMudadoXML.cStat;
                                    retornoPadrao.xMotivo = retornoMudadoXML.xMotivo;
                                    retornoPadrao.XmlCompactado = null;

                                    Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe", "XML são diferentes.", "", sNome_Arquivo_Log);
                                }
                            }
                            else
                            {
                                // Without a local XML nothing can be compared, so the authorized
                                // result is not adopted and the duplicity status stands.
                                retorno = null;
                                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe", "Não existe XML para comparar.", "", sNome_Arquivo_Log);
                            }
                        }
                    }

                    if (!retorno.IsNullOrEmpty())
                    {
                        // An adopted result replaces the send result completely, including its
                        // key, protocol and XML.
                        retornoPadrao = retorno;
                        Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe", "Consulta entre Servidores.", retornoPadrao, sNome_Arquivo_Log);
                    }
                }
                // Set whether or not a result was adopted; it stays false when the central store
                // answered, since the direct query never ran.
                retornoPadrao.Consultou_Todos_Servidores = bConsultou_Todos_Servidores;
            }
            else
            {
                try
                {
                    using (CentralizadorNota centralizador = new CentralizadorNota())
                    {
                        // No duplicity: the note's number is registered in the central store;
                        // failures are only logged and do not change the result.
                        centralizador.VerifyAndSave(new global::Beltaro.MID6601.BO.Classes.SincronizarNota.DadosNotaCentralizada()
                        {
                            CNPJ = dadosPDV.CNPJ,
                            Numero = dadosPDV.nNF,
                            Serie = dadosPDV.serie.ToString(),
                            IdProduto = (int)TipoProduto.NFCe
                        }, sThread, true);
                    }
                }
                catch (Exception erro)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe",
                        "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                }
            }

            // Erros -> Se inicia com S, é o tempo de acesso, se inicia com E são outros erros.
            Util utilErros = new Util();
            // Erros_Retorno_PDV maps xMotivo to an error text; a non-empty text is thrown as a
            // plain Exception out of GravaNFCe, which the callers shown here do not catch.
            string erro_DNG = utilErros.Erros_Retorno_PDV(retornoPadrao.xMotivo);
            if (erro_DNG != "") throw new Exception(erro_DNG);

            // Verifica se é contingência, caso seja verifica alteração da flag de contingência para retorno, não bater datas
            retornoPadrao.Central_Contingencia = false;
            if (terceiro != null)
            {
                if (terceiro.DataAlteracao != null)
                    retornoPadrao.DataAlteracao = terceiro.DataAlteracao;
                if (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                    retornoPadrao.Central_Contingencia = true;
            }

            // Closing log with the elapsed time since dtInicio_Processamento; errors go to the
            // error log, other results to the mandatory log.
            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retornoPadrao, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GravaNFCe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retornoPadrao, sNome_Arquivo_Log);
            return retornoPadrao;
        }

        #endregion

        #region Cancela

        /// <summary>
        /// Cancels an NFC-e from a cancellation event. The note's CNPJ, series and number come from
        /// the 44-character key. A request from a PDV first checks where the note lives: when not
        /// every server could be queried it may schedule an incomplete process, when another server
        /// holds the note the cancellation is forwarded there, and otherwise it is cancelled here.
        /// After a local cancellation that answers "218", "573" or "580" for a note stored as
        /// authorized, the tax authority is queried and a cancelled status from it replaces the
        /// answer.
        /// </summary>
        public RetornoPadrao CancelaNFCe(DadosEvento dadosCancelamento)
        {
            dtInicio_Processamento = DateTime.Now;

            bLog_Erro = false;
            sMensagem_Erro = string.Empty;

            dataHoraRecBD = Funcoes.GetDateTimeBD();

            // A null body returns DadosJsonNulo before any logging; the timing and error fields
            // above are reset even then.
            if (dadosCancelamento == null) return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            RetornoPadrao retornoPadrao = null;
            IOperacoesProduto produto = null;

            DadosCadastraisTerceiro terceiro = null;

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosCancelamento, sNome_Arquivo_Log);

            ListaServicos lr = new ListaServicos();
            string CNPJ = "";
            string serie = "";
            long Numero = 0;

            Consulta_Servidor objConsulta_Entre_Servidores = null;
            try
            {
                // The key must be exactly 44 characters and justification and event time must be
                // present; otherwise DadosInformadosparaCancelamentoInvalidos.
                if (dadosCancelamento.chNFe.IsNullOrEmpty() || dadosCancelamento.chNFe.Length != 44 || dadosCancelamento.xJust.IsNullOrEmpty() || dadosCancelamento.dhEvento.IsNullOrEmpty())
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.DadosInformadosparaCancelamentoInvalidos));

                // GetHashCode on an enum returns its underlying value, so this compares tpEvento
                // with the numeric value of Cancelamento.
                if (dadosCancelamento.tpEvento != TipoEventoNFe.Cancelamento.GetHashCode())
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.TipodoEventoCancelamentoInvalido));

                dadosCancelamento.CNPJDest = "";
                // Key layout used throughout the class: index 6 length 14 is the CNPJ, index 22
                // length 3 the series and index 25 length 9 the number, so "001" becomes series
                // "1" and "000000123" becomes 123.
                CNPJ = dadosCancelamento.chNFe.Substring(6, 14);
                serie = Convert.ToInt16(dadosCancelamento.chNFe.Substring(22, 3)).ToString();
                Numero = Convert.ToInt64(dadosCancelamento.chNFe.Substring(25, 9));

                // A non-numeric series or number in the key throws FormatException above, which
                // the generic catch turns into "M9999".
                ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(TipoProduto.NFCe, CNPJ, msgRetorno, dadosCancelamento.tpAmb);
                Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);
                FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                terceiro = factoryTerceiro.CriaTerceiro(validacoesTerceiro, (int)BO.Comunicacao.TipoProduto.NFCe, msgRetorno, false);

                ConfiguracaoServico configuracaoServico = new ConfiguracaoServico(
                    terceiro: terceiro,
                    tipoEntrada: enumTipoEntrada.Cancela,
                    lstServicos: lr,
                    msgRetorno: msgRetorno,
                    versao: dadosCancelamento.versao);

                if (produto == null)
                {
                    produto = FactoryProduto.CriaProduto(TipoProduto.NFCe, terceiro);
                    produto.SetDevolveXmlAutorizacao(dadosCancelamento.DevolveXml.Equals(true));
                    produto.Thread = sThread;
                    produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                }

                // The context is built before the test hook and the server checks, so all branches
                // below share the same product and configuration.
                var context = new ContextoProduto(produto, terceiro, configuracaoServico, lr);

                // Espaço reservado para a validação do Fim a Fim
                if (!string.IsNullOrEmpty(dadosCancelamento.codigoTesteFimAFim) && dadosCancelamento.codigoTesteFimAFim.Equals("M9999"))
                {
                    throw new Exception($"Teste Fim a Fim - Erro {dadosCancelamento.codigoTesteFimAFim}");
                }

                // Verifica cancelamentos entre servidores
                bool bCancela_no_Proprio_Servidor = true;
                // Forwarded requests arrive with Cancelamento_entre_Servidores true (set before
                // forwarding below), so the receiving server cancels locally and does not forward
                // again.
                if (!dadosCancelamento.Cancelamento_entre_Servidores)
                {
                    // Os filtros abaixo indicam somente consulta
                    DadosConsulta filtroConsulta = new DadosConsulta()
                    {
                        nNF = Numero,
                        serie = Int16.Parse(serie),
                        CNPJ = CNPJ,
                        DevolveXml = false,
                        GeraDanfe = false,
                        ConsultaSefaz = false,
                        Somente_Consulta = true,
                        Consulta_Processo_Incompleto = false,
                        Consulta_URL_Cancelamento = true
                    };

                    objConsulta_Entre_Servidores = new Consulta_Servidor(sThread, sNome_Arquivo_Log, false);
                    try
                    {
                        using (CentralizadorNota centralizador = new CentralizadorNota())
                        {
                            // The central store is asked first; a failure there is only logged.
                            retornoPadrao = centralizador.Get(filtroConsulta, objConsulta_Entre_Servidores, TipoProduto.NFCe);
                        }
                    }
                    catch (Exception erro)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCe",
                            "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                    }

                    // Vai consultar localmente e em ambiente de contingência
                    if (retornoPadrao.IsNullOrEmpty())
                    {
                        // Without an answer from the central store the note is looked up through
                        // ConsultaNFCeGeral in query-only mode, which may also ask other servers.
                        retornoPadrao = ConsultaNFCeGeral(filtroConsulta, true);
                    }

                    //Consulta ainda não concluída na SEFAZ Modelo 65.
                    if (!retornoPadrao.Consultou_Todos_Servidores)
                    {
                        if (util.Cancelamento_no_Servidor(true))
                        {
                            /* Só pede serviço quando não estiver  no Controle_Retorno_PDV.
                               O processo mais indicado é usar o Controle_Retorno_PDV.
                             */
                            if (dadosCancelamento.Controle_Retorno_PDV == null || dadosCancelamento.Controle_Retorno_PDV != true)
                            {
                                // Schedules a single-number job (start and end both the note
                                // number) marked as not being a voiding.
                                DadosAgendamento agendamento = new DadosAgendamento()
                                {
                                    nNF = Numero,
                                    nNF_Fim = Numero,
                                    CNPJ = CNPJ,
                                    serie = Int16.Parse(serie),
                                    xJust = dadosCancelamento.xJust,
                                    IdProduto = ((int)TipoProduto.NFCe),
                                    IndicaInutilizacao = false
                                };

                                // Recebe o agendamento
                                MID mid = new MID();
                                mid.RecebeNotasProcessoIncompleto(agendamento);

                                // Seta o retorno como processo incompleto
                                bCancela_no_Proprio_Servidor = false;

                                // The query result is reused as the return and changed to
                                // ProcessoIncompleto, with DANFE URL, XML and protocol cleared so
                                // no leftover data from the query reaches the PDV.
                                RetornoPadrao ret = msgRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto);
                                retornoPadrao.cStat = ret.cStat;
                                retornoPadrao.xMotivo = ret.xMotivo;

                                // Limpa os campos de XML, Danfe, Protocolo que podem estar preenchidos em caso de erro.
                                retornoPadrao.xUrlDanfe = null;
                                retornoPadrao.XmlCompactado = null;
                                retornoPadrao.nProt = null;
                            }
                        }
                    }
                    //Só executa o cancelamento em outro servidor se a consulta indicar o servidor da nota.
                    else if (!retornoPadrao.URL_Consulta.IsNullOrEmpty())
                    {
                        Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCe.", " Cancelamento em Servidor auxiliar", retornoPadrao, sNome_Arquivo_Log);
                        dadosCancelamento.Cancelamento_entre_Servidores = true;
                        retornoPadrao = objConsulta_Entre_Servidores.Executar_Cancelamento(dadosCancelamento, retornoPadrao.URL_Consulta, true);

                        // Seta o flag para a próxima verificação
                        bCancela_no_Proprio_Servidor = false;
                    }
                }

                if (bCancela_no_Proprio_Servidor)
                {
                    // Local cancellation: builds the cancellation event and sends it; the third
                    // argument of Envia is true here.
                    context.ConstroiEventoParaProduto(dadosCancelamento, TipoOperacao.Cancela, "");
                    retornoPadrao = context.Envia(msgRetorno, TipoOperacaoEnum.Cancelamento, true, dadosCancelamento.codigoTesteFimAFim);

                    produto.DataHoraRec = dataHoraRecBD;

                    if (!produto.IdNota.IsNullOrEmpty())
                    {
                        produto.SalvaMidNotaPaiEspecifica();

                        // Se cStat foi igual ao 218 ou 573 ou 580 Indica que a nota é duplicada no Banco da SEFAZ.
                        if (retornoPadrao.cStat == "218" || retornoPadrao.cStat == "573" || retornoPadrao.cStat == "580")
                        {
                            string sCod_Status = produto.BuscaCodStatus();

                            produto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));
                            produto.SalvaMidNotaEspecifica();

                            //Faz consulta para saber se nota está regular na SEFAZ
                            if (sCod_Status == "100" || sCod_Status == "150")
                            {

                                DadosConsulta filtroConsulta = new DadosConsulta
                                {
                                    CNPJ = dadosCancelamento.chNFe.Substring(6, 14),
                                    nNF = Convert.ToInt64(dadosCancelamento.chNFe.Substring(25, 9)),
                                    serie = Convert.ToInt16(dadosCancelamento.chNFe.Substring(22, 3)),
                                    GeraDanfe = false,
                                    GeraDanfeHTML = false,
                                    DevolveXml = false,
                                    tpAmb = dadosCancelamento.tpAmb,
                                    ConsultaSefaz = true,
                                    Consulta_entre_Servidores = true
                                };


                                RetornoPadrao retornoConsulta = ConsultaNFCe(filtroConsulta);

                                if (!retornoConsulta.IsNullOrEmpty())
                                {
                                    //Se nota pertence ao outro servidor 135 ou retorna a chave ou devolve o 155.
                                    if (retornoConsulta.cStat == "135" || retornoConsulta.cStat == "155")
                                    {
                                        retornoPadrao = retornoConsulta;
                                    }
                                }
                            }
                        }

                        try
                        {
                            // After a local cancellation of a stored note its number is registered
                            // in the central store; failures are only logged.
                            using (CentralizadorNota centralizador = new CentralizadorNota())
                            {
                                centralizador.VerifyAndSave(new global::Beltaro.MID6601.BO.Classes.SincronizarNota.DadosNotaCentralizada()
                                {
                                    CNPJ = CNPJ,
                                    Numero = Numero,
                                    Serie = serie,
                                    IdProduto = (int)TipoProduto.NFCe
                                }, sThread, true);
                            }
                        }
                        catch (Exception erro)
                        {
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCe",
                                "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                        }
                    }
                }

            }
            catch (RetornoPadraoException e)
            {
                // Business rejections are returned as they are and logged as normal returns.
                retornoPadrao = e.RetornoPadrao;
            }
            catch (TransformacaoException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + ex.Message;
            }
            catch (EntityException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro =
                    "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + ex;
            }
            catch (Exception ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + ex;
            }



            // One CancelamentoNota process-log row is written in every outcome, with the note id
            // when a product exists.
            if (!produto.IsNullOrEmpty())
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.CancelamentoNota, produto.IdNota);
            else
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.CancelamentoNota);

            // The "M9999" return carries no key here, unlike GravaNFCe.
            if (bLog_Erro)
                retornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = sMensagem_Erro };

            // Verifica se é contingência, caso seja verifica alteração da flag de contingência para retorno, não bater datas
            retornoPadrao.Central_Contingencia = false;
            if (terceiro != null)
            {
                if (terceiro.DataAlteracao != null)
                    retornoPadrao.DataAlteracao = terceiro.DataAlteracao;
                if (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                    retornoPadrao.Central_Contingencia = true;
            }

            // Closing log with elapsed time; errors and normal returns go to different logs.
            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retornoPadrao, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retornoPadrao, sNome_Arquivo_Log);
            return retornoPadrao;
        }

        #endregion

        #region Inutiliza

        /// <summary>
        /// Voids a range of NFC-e numbers, either in a single request or number by number when
        /// Inutilizar_Sequencial is true. After the request, a duplicity status on the voiding is
        /// corrected through ProcessosCorrecao, and when the range is a single number and a
        /// duplicity status remains, the number's situation is looked up in the central store or on
        /// other servers. It returns a RetornoPadrao in every case.
        /// </summary>
        public RetornoPadrao InutilizaNFCe(DadosInutilizacao dadosInutilizacao)
        {
            dtInicio_Processamento = DateTime.Now;

            bLog_Erro = false;
            sMensagem_Erro = string.Empty;

            dataHoraRecBD = Funcoes.GetDateTimeBD();

            if (dadosInutilizacao == null) return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            RetornoPadrao retornoPadrao = null;
            IOperacoesProduto produto = null;
            DadosCadastraisTerceiro terceiro = null;
            ListaServicos lr = new ListaServicos();

            try
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosInutilizacao, sNome_Arquivo_Log);
                // Start and end must be positive; a zero or negative value is reported as
                // ComprimentoIncorreto with the value in the message.
                if (dadosInutilizacao.nNFIni <= 0) throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.ComprimentoIncorreto, "Número da Nota Inicial inválido " + dadosInutilizacao.nNFIni));
                if (dadosInutilizacao.nNFFin <= 0) throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.ComprimentoIncorreto, "Número da Nota Final inválido " + dadosInutilizacao.nNFFin));
                // The year is reduced to its last two digits after left-padding to four: 5 becomes
                // "0005" then 5, and 123 becomes "0123" then 23.
                dadosInutilizacao.ano = Convert.ToInt32(dadosInutilizacao.ano.ToString().PadLeft(4, '0').Substring(2, 2));

                // Every character in the configured list is removed from the justification one by
                // one; an empty list leaves it untouched.
                string sLista_Caracteres_Invalidos = util.Caracteres_Invalidos(true);
                if (sLista_Caracteres_Invalidos != "")
                {
                    for (int i = 0; i < sLista_Caracteres_Invalidos.Length; i++)
                        dadosInutilizacao.xJust = dadosInutilizacao.xJust.Replace(sLista_Caracteres_Invalidos[i].ToString(), "");
                }

                // Teste para intervalo invertido
                if (dadosInutilizacao.nNFFin < dadosInutilizacao.nNFIni)
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao("224", ""));

                ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(BO.Comunicacao.TipoProduto.NFCe, dadosInutilizacao.CNPJ, msgRetorno, dadosInutilizacao.tpAmb);
                Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);
                FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                terceiro = factoryTerceiro.CriaTerceiro(validacoesTerceiro, (int)BO.Comunicacao.TipoProduto.NFCe, msgRetorno, false);

                ConfiguracaoServico configuracaoServico = new ConfiguracaoServico(
                    terceiro: terceiro,
                    tipoEntrada: enumTipoEntrada.Inutiliza,
                    lstServicos: lr,
                    msgRetorno: msgRetorno,
                    versao: dadosInutilizacao.versao);

                produto = FactoryProduto.CriaProduto(BO.Comunicacao.TipoProduto.NFCe, terceiro);
                produto.SetDevolveXmlAutorizacao(dadosInutilizacao.DevolveXml == true);
                produto.Thread = sThread;
                produto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                var context = new ContextoProduto(produto, terceiro, configuracaoServico, lr);

                // Espaço reservado para a validação do Fim a Fim
                if (!string.IsNullOrEmpty(dadosInutilizacao.codigoTesteFimAFim) && dadosInutilizacao.codigoTesteFimAFim.Equals("M9999"))
                {
                    throw new Exception($"Teste Fim a Fim - Erro {dadosInutilizacao.codigoTesteFimAFim}");
                }

                // Null or false means one request for the whole range.
                if (dadosInutilizacao.Inutilizar_Sequencial == null || dadosInutilizacao.Inutilizar_Sequencial == false)
                {
                    context.ConstroiProdutoInutilizacao(dadosInutilizacao, TipoOperacao.Inutiliza, "");
                    retornoPadrao = context.Envia(msgRetorno, TipoOperacaoEnum.Inutilizacao, true, dadosInutilizacao.codigoTesteFimAFim);
                }
                else
                {
                    // Inutiliza nota a nota dentro do intervalo informado
                    long nNFIni_Original = dadosInutilizacao.nNFIni;
                    long nNFFin_Original = dadosInutilizacao.nNFFin;
                    string sNotas_Rejeitadas = "";
                    for (long n = nNFIni_Original; n <= nNFFin_Original; n++)
                    {
                        // The request is changed in place, so after the loop nNFIni and nNFFin
                        // both hold the last number and the one-number checks further down apply
                        // to that number.
                        dadosInutilizacao.nNFIni = n;
                        dadosInutilizacao.nNFFin = n;

                        context.ConstroiProdutoInutilizacao(dadosInutilizacao, TipoOperacao.Inutiliza, "");
                        retornoPadrao = context.Envia(msgRetorno, TipoOperacaoEnum.Inutilizacao, true, dadosInutilizacao.codigoTesteFimAFim);

                        if (retornoPadrao.cStat != "102")
                        {
                            if (sNotas_Rejeitadas != "")
                                sNotas_Rejeitadas += ", ";
                            sNotas_Rejeitadas += dadosInutilizacao.nNFIni.ToString();
                        }
                    }

                    // A combined rejection is returned only when something failed and more than
                    // one number was asked for; otherwise the answer for the last number stands.
                    if (sNotas_Rejeitadas != "" && nNFIni_Original != nNFFin_Original)
                        retornoPadrao = msgRetorno.RetornoPadrao(StatusMID.Nota_Inutilizacao_Intervalo_Rejeitado, sNotas_Rejeitadas);
                }

                produto.DataHoraRec = dataHoraRecBD;

                // The parent note record is saved only when the product has a note id.
                if (!produto.IdNota.IsNullOrEmpty())
                    produto.SalvaMidNotaPaiEspecifica();
            }
            catch (RetornoPadraoException e1)
            {
                // Business rejections become the result without setting bLog_Erro.
                retornoPadrao = e1.RetornoPadrao;
            }
            catch (TransformacaoException e2)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + e2.Message;
            }
            catch (EntityException e3)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + e3;
            }
            catch (Exception e4)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + e4;
            }

            // One InutilizacaoNota process-log row is written in every outcome.
            if (!produto.IsNullOrEmpty())
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.InutilizacaoNota, produto.IdNota);
            else
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.InutilizacaoNota);

            if (bLog_Erro)
                retornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = sMensagem_Erro };

            // Inutilizar em duplicidade
            ProcessosCorrecao processosCorrecao = new ProcessosCorrecao();
            // Voiding-duplicity correction needs the product because it works on the stored note
            // id; the service ids are for the voiding service, filtered by UF when the emitter is
            // known.
            if (!produto.IsNullOrEmpty() && processosCorrecao.lstCodigos_Duplicidade_Inutilizacao.Contains(retornoPadrao.cStat))
            {
                List<int> lstIdServicoTipo_Inutilizacao =
                    lr.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value), ServicoTipo.Inutilizacao, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                        .Select(f => (int)f.IdServicoDetalhe).ToList();
                processosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdServicoTipo_Inutilizacao);
                RetornoPadrao retornoCorrigido = processosCorrecao.Correcao_Inutilizacoes_Duplicadas((int)produto.IdNota, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), retornoPadrao.cStat, dadosInutilizacao.CNPJ, dadosInutilizacao.nNFIni, dadosInutilizacao.serie.ToString());

                // When the voiding correction yields nothing and the code is also a plain
                // duplicity code, the note-duplicity correction is tried with the contingency and
                // authorization service ids; only a non-null result replaces the return.
                if (retornoCorrigido == null)
                {
                    if (processosCorrecao.lstCodigos_Duplicidade.Contains(retornoPadrao.cStat))
                    {
                        List<int> lstIdServicoTipo_Envio =
                            lr.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                                .Select(f => (int)f.IdServicoDetalhe).ToList();
                        List<int> lstIdServicoTipo_Autorizacao =
                            lr.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                                .Select(f => (int)f.IdServicoDetalhe).ToList();
                        processosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdServicoTipo_Envio, lstIdServicoTipo_Autorizacao);
                        retornoCorrigido = processosCorrecao.Correcao_Duplicidades((int)produto.IdNota, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), -1, DateTime.Now, retornoPadrao.cStat, dadosInutilizacao.CNPJ, dadosInutilizacao.nNFIni, dadosInutilizacao.serie.ToString());

                        if (retornoCorrigido != null)
                        {
                            retornoPadrao = retornoCorrigido;
                        }
                    }
                }
                else
                {
                    retornoPadrao = retornoCorrigido;
                }
            }

            try
            {
                // Any "E" characters are removed from cStat; a null cStat throws and is ignored.
                if (retornoPadrao.cStat.Contains("E")) retornoPadrao.cStat = retornoPadrao.cStat.Replace("E", "");
            }
            catch { }

            // Inutilizar em duplicidade por consulta da sefaz
            if (dadosInutilizacao.nNFIni == dadosInutilizacao.nNFFin)
            {
                if (processosCorrecao.lstCodigos_Duplicidade.Contains(retornoPadrao.cStat) || processosCorrecao.lstCodigos_Duplicidade_Inutilizacao.Contains(retornoPadrao.cStat))
                {
                    List<RetornoPadrao> retornos = new List<RetornoPadrao>();
                    RetornoPadrao retorno = null;
                    // DevolveXml follows the request, unlike the send flow which always asks for
                    // XML.
                    DadosConsulta filtroConsultaEntreServidores = new DadosConsulta()
                    {
                        CNPJ = dadosInutilizacao.CNPJ,
                        nNF = dadosInutilizacao.nNFIni,
                        serie = dadosInutilizacao.serie,
                        Consulta_entre_Servidores = true,
                        Consulta_Processo_Incompleto = false,
                        DevolveXml = dadosInutilizacao.DevolveXml
                    };

                    Consulta_Servidor objConsulta_Entre_Servidores = new Consulta_Servidor(sThread, sNome_Arquivo_Log, false);

                    bool bConsultou_Todos_Servidores = false;
                    try
                    {
                        using (CentralizadorNota centralizador = new CentralizadorNota())
                        {
                            // The central store is tried first; a failure is only logged and leads
                            // to the direct query.
                            retorno = centralizador.Get(filtroConsultaEntreServidores, objConsulta_Entre_Servidores, TipoProduto.NFCe);
                        }
                    }
                    catch (Exception erro)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCe",
                            "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                    }

                    if (!retorno.IsNullOrEmpty())
                    {
                        retornos.Add(retorno);
                    }
                    else
                    {
                        retornos = objConsulta_Entre_Servidores.Executar_Consulta(filtroConsultaEntreServidores, true, ref bConsultou_Todos_Servidores);
                    }
                    if (!retornos.IsNullOrEmpty() && retornos.Count() > 0)
                    {
                        //Prioriza o retorno com cStat 102, depois 135/155 e por fim 100/150.
                        MensagensRetorno mensagemretorno = new MensagensRetorno();

                        // Ranking "102", then "135"/"155", then "100"/"150"; a "102" result is
                        // returned as found, with its XML.
                        retorno = retornos.Where(
                        f =>
                            f.cStat == "102")
                        .FirstOrDefault();

                        if (retorno.IsNullOrEmpty())
                        {
                            retorno = retornos.Where(f => f.cStat == "135" || f.cStat =="155")
                            .FirstOrDefault();
                            // A cancelled note is reported as NotaCancelada without XML.
                            if (!retorno.IsNullOrEmpty())
                            {
                                RetornoPadrao retornoCancelada = mensagemretorno.RetornoPadrao(StatusMID.NotaCancelada);
                                retorno.cStat = retornoCancelada.cStat;
                                retorno.xMotivo = retornoCancelada.xMotivo;
                                retorno.XmlCompactado = null;
                            }
                        }

                        if (retorno.IsNullOrEmpty())
                        {
                            retorno = retornos.Where(
                                 f =>
                                     f.cStat == "100" || f.cStat == "150")
                                 .FirstOrDefault();
                            // An authorized note is reported as NotaAutorizada without XML, so the
                            // caller learns the number is taken by a valid note.
                            if (!retorno.IsNullOrEmpty())
                            {
                                RetornoPadrao retornoAutorizada = mensagemretorno.RetornoPadrao(StatusMID.NotaAutorizada);
                                retorno.cStat = retornoAutorizada.cStat;
                                retorno.xMotivo = retornoAutorizada.xMotivo;
                                retorno.XmlCompactado = null;
                            }
                        }                       

                        if (!retorno.IsNullOrEmpty())
                        {
                            retornoPadrao = retorno;
                            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCe", "Consulta entre Servidores.", retornoPadrao, sNome_Arquivo_Log);
                        }
                    }
                    // Recorded whether or not a result was adopted; it stays false when the
                    // central store answered.
                    retornoPadrao.Consultou_Todos_Servidores = bConsultou_Todos_Servidores;
                }
                else
                {
                    // Without a remaining duplicity status the voided number is registered in the
                    // central store; failures are only logged.
                    try
                    {
                        using (CentralizadorNota centralizador = new CentralizadorNota())
                        {
                            centralizador.VerifyAndSave(new global::Beltaro.MID6601.BO.Classes.SincronizarNota.DadosNotaCentralizada()
                            {
                                CNPJ = dadosInutilizacao.CNPJ,
                                Numero = dadosInutilizacao.nNFIni,
                                Serie = dadosInutilizacao.serie.ToString(),
                                IdProduto = (int)TipoProduto.NFCe
                            }, sThread, true);
                        }
                    }
                    catch (Exception erro)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCe",
                            "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                    }
                }
            }

            // Verifica se é contingência, caso seja verifica alteração da flag de contingência para retorno, não bater datas
            retornoPadrao.Central_Contingencia = false;
            if (terceiro != null)
            {
                if (terceiro.DataAlteracao != null)
                    retornoPadrao.DataAlteracao = terceiro.DataAlteracao;
                if (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                    retornoPadrao.Central_Contingencia = true;
            }

            // Closing log with elapsed time.
            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retornoPadrao, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retornoPadrao, sNome_Arquivo_Log);
            return retornoPadrao;
        }

        #endregion

        #region Consultas

        /// <summary>
        /// Query that takes the path chosen by dadosConsulta.ConsultaSefaz: the tax authority when
        /// it is true, the local record otherwise.
        /// </summary>
        public RetornoPadrao ConsultaNFCe(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, false);
        }

        /// <summary>
        /// Same arguments as ConsultaNFCe, so the path also follows dadosConsulta.ConsultaSefaz.
        /// </summary>
        public RetornoPadrao ConsultaNFCeLocal(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, false);
        }

        /// <summary>
        /// Query-only lookup by number; forcaConsultaNotaRejeitada only matters if the loop
        /// switches to the tax-authority branch for an incomplete process.
        /// </summary>
        public RetornoPadrao ConsultaNFCeNumeroLocal(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, true, true);
        }
        /// <summary>
        /// Shared query flow for all NFC-e consult entry points. With bSomente_Consulta true or
        /// ConsultaSefaz not true it reads the local record (taking one detour to the tax authority
        /// for a note in incomplete process); otherwise it queries the tax authority and registers
        /// the note in the central store. Local results may then go through one incomplete-process
        /// step for "M0020" and one duplicity correction, each repeating the loop. Afterwards it
        /// may recover an unsigned distribution XML and, unless consultaLocal is set or the request
        /// came from another server, ask the other servers for selected status codes.
        /// </summary>
        private RetornoPadrao ConsultaNFCeGeral(DadosConsulta dadosConsulta, bool bSomente_Consulta, bool forcaConsultaNotaRejeitada = false, bool consultaLocal = false)
        {
            // Set only when the tax-authority branch ran, which is the condition for the XML
            // recovery step after the loop.
            bool bConsultou = false;

            dtInicio_Processamento = DateTime.Now;

            dataHoraRecBD = Funcoes.GetDateTimeBD();

            // Limpa os Logs das automações antigos
            if (Funcoes.dtData_Limpeza_Logs != DateTime.Today)
            {
                Funcoes.iPrazo_Retencao_Logs = util.PrazoRetencaoLogsTXT_Central(true);
                if (Funcoes.iPrazo_Retencao_Logs <= 0) Funcoes.iPrazo_Retencao_Logs = 180;
                Funcoes.Executa_Limpeza_Logs();
            }

            // The null check comes after the daily cleanup, so a null query still triggers the
            // cleanup.
            if (dadosConsulta == null)
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            RetornoPadrao retornoPadrao = null;
            IOperacoesProduto produto = null;

            DadosCadastraisTerceiro terceiro = null;
            ListaServicos lr = new ListaServicos();
            // Allows the duplicity correction at most once.
            bool bRepetir_Consulta = true;

            // Allows the "M0020" incomplete-process step at most once.
            bool bCorrigir_Duplicados = true;
            // True only on the first pass; it gates the InicioConsultaNota process log.
            bool bCancelar_Duplicados = true;

            // Computed once from the initial arguments: true exactly when the local branch is
            // taken (bSomente_Consulta true, or ConsultaSefaz not true). It stays fixed while the
            // loop switches branches and gates both the correction steps and the cross-server
            // step.
            bool bConsultaSefaz = !(!bSomente_Consulta && dadosConsulta.ConsultaSefaz == true);

            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeGeral IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosConsulta, sNome_Arquivo_Log);

            // Set while the single detour to the tax authority for an incomplete-process note is
            // in progress.
            bool bConsultaNA_SEFAZ = false;
            // Lets that detour happen only once per call.
            bool bControle_Executa_Processo_Incompleto = true;

            // Prepara o objeto válido para qualquer situação          
            ProcessosCorrecao processosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

            // Loop that repeats for the incomplete-process detour, after a scheduled job runs,
            // after the "M0020" step and after a duplicity correction.
            do
            {
                bLog_Erro = false;
                sMensagem_Erro = string.Empty;
                try
                {
                    ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(BO.Comunicacao.TipoProduto.NFCe, dadosConsulta.CNPJ, msgRetorno, dadosConsulta.tpAmb);
                    Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);
                    bool terceiroSefaz = true;
                    // The emitter is loaded with false for the local branch and true for the
                    // tax-authority branch, the same condition that picks the branch below.
                    if (!(!bSomente_Consulta && dadosConsulta.ConsultaSefaz == true))
                    {
                        terceiroSefaz = false;
                    }

                    FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                    terceiro = factoryTerceiro.CriaTerceiro(validacoesTerceiro, (int)BO.Comunicacao.TipoProduto.NFCe, msgRetorno, terceiroSefaz);

                    ConfiguracaoServico configuracaoServico = new ConfiguracaoServico(
                        terceiro: terceiro,
                        tipoEntrada: enumTipoEntrada.Consulta,
                        lstServicos: lr,
                        msgRetorno: msgRetorno,
                        versao: dadosConsulta.versao);
                    // The product is created once and reused on later passes, so state such as
                    // IdNota found on one pass carries into the next.
                    if (produto == null)
                    {
                        produto = FactoryProduto.CriaProduto(BO.Comunicacao.TipoProduto.NFCe, terceiro);
                        produto.SetDevolveXmlAutorizacao(dadosConsulta.DevolveXml == true || dadosConsulta.GeraDanfe == true || dadosConsulta.GeraDanfeHTML == true);
                        produto.Thread = sThread;
                        produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                    }

                    var context = new ContextoProduto(produto, terceiro, configuracaoServico, lr);
                    if (!(!bSomente_Consulta && dadosConsulta.ConsultaSefaz == true))
                    {
                        try
                        {
                            // A rejection from the local search becomes the result without being
                            // flagged as an error.
                            retornoPadrao = context.Pesquisa_Nota(dadosConsulta);
                        }
                        catch (RetornoPadraoException e)
                        {
                            retornoPadrao = e.RetornoPadrao;
                        }

                        // Nota com processo incompleto agendado
                        if (dadosConsulta.Consulta_Processo_Incompleto && context.Verifica_ProcessoIncompletoAgendado(dadosConsulta))
                        {
                            if (bControle_Executa_Processo_Incompleto)
                            {
                                bControle_Executa_Processo_Incompleto = false;
                                // On the first detection, a note stored as PROCESSO_INCOMPLETO is
                                // queried once at the tax authority by switching the request to
                                // that branch; the block after the tax-authority branch switches
                                // it back, so the order is local, tax authority, local.
                                if (produto.BuscaLxStatusNota() == Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value))
                                {
                                    // Consulta uma vez na SEFAZ e depois volta para a consulta local
                                    bConsultaNA_SEFAZ = true;
                                    bSomente_Consulta = false;
                                    dadosConsulta.ConsultaSefaz = true;
                                    continue;
                                }
                            }

                            MidNotaProcessoIncompletoRules rulesProcessoIncompleto = new MidNotaProcessoIncompletoRules();
                            // A pending scheduled job for this number, series and emitter is run
                            // right away; if it succeeds the flag is cleared and the loop queries
                            // again without this check.
                            MidNotaProcessoIncompleto notaProcessoIncompleto = rulesProcessoIncompleto.Seleciona_Nota(dadosConsulta.nNF, dadosConsulta.serie.ToString(), terceiro.IdCadastro, (int)TipoProduto.NFCe);
                            if (!notaProcessoIncompleto.IsNullOrEmpty())
                            {
                                ProcessoIncompleto processoIncompleto = new ProcessoIncompleto(sThread, sNome_Arquivo_Log);
                                if (processoIncompleto.Executa_Agendamento(notaProcessoIncompleto, true))
                                {
                                    dadosConsulta.Consulta_Processo_Incompleto = false;
                                    continue;
                                }
                            }

                            // Otherwise the note is reported as ProcessoIncompleto with DANFE URL,
                            // XML and protocol cleared.
                            RetornoPadrao ret = msgRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto);
                            retornoPadrao.cStat = ret.cStat;
                            retornoPadrao.xMotivo = ret.xMotivo;
                            retornoPadrao.xUrlDanfe = null;
                            retornoPadrao.XmlCompactado = null;
                            retornoPadrao.nProt = null;
                        }
                    }
                    else
                    {
                        // The third argument asks the build to include rejected notes when
                        // forcaConsultaNotaRejeitada is set or ConsultaSefaz is true.
                        context.ConstroiConsultaProduto(dadosConsulta, TipoOperacao.Consulta, (forcaConsultaNotaRejeitada || dadosConsulta.ConsultaSefaz == true));
                        retornoPadrao = context.Envia(msgRetorno, TipoOperacaoEnum.Consulta, true);
                        try
                        {
                            using (CentralizadorNota centralizador = new CentralizadorNota())
                            {
                                // After querying the tax authority, the note is registered in the
                                // central store with false as the last argument, where the send,
                                // cancel and voiding flows pass true; failures are only logged.
                                centralizador.VerifyAndSave(new global::Beltaro.MID6601.BO.Classes.SincronizarNota.DadosNotaCentralizada()
                                {
                                    CNPJ = dadosConsulta.CNPJ,
                                    Numero = dadosConsulta.nNF,
                                    Serie = dadosConsulta.serie.ToString(),
                                    IdProduto = (int)TipoProduto.NFCe
                                }, sThread, false);
                            }
                        }
                        catch (Exception erro)
                        {
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeGeral",
                                "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                        }

                        bConsultou = true;
                    }

                    // End of the detour: the request goes back to local querying and the loop runs
                    // again to read the updated local record.
                    if (bConsultaNA_SEFAZ)
                    {
                        bSomente_Consulta = true;
                        dadosConsulta.ConsultaSefaz = false;
                        bConsultaNA_SEFAZ = false;
                        continue;
                    }

                    produto.DataHoraRec = dataHoraRecBD;
                    if (!produto.IdNota.IsNullOrEmpty())
                        produto.SalvaMidNotaPaiEspecifica();

                    // When the PDV names a note id, it must match the note found; on a match the
                    // caller's MAC, host and IPs are recorded with the request IP as origin.
                    if (dadosConsulta.IdNota != null)
                    {
                        if (context.IdNota == dadosConsulta.IdNota)
                        {
                            dadosConsulta.HistoricoConsulta.IpOrigem = ipAddress;
                            MidNotaNfcRules rules = new MidNotaNfcRules(true);
                            rules.ConfirmaChamadaClienteExterno(dadosConsulta.IdNota.Value
                                    , dadosConsulta.HistoricoConsulta.MacAddress
                                    , dadosConsulta.HistoricoConsulta.HostName
                                    , dadosConsulta.HistoricoConsulta.IpOrigem
                                    , dadosConsulta.HistoricoConsulta.IpDestino);
                        }
                        else
                        {
                            // A mismatch returns "M0067" at once, skipping the process log, the
                            // contingency flags and the closing log.
                            return new MensagensRetorno().RetornoPadrao("M0067", "");
                        }
                    }
                }
                catch (RetornoPadraoException e)
                {
                    retornoPadrao = e.RetornoPadrao;
                }
                catch (TransformacaoException ex)
                {
                    bLog_Erro = true;
                    sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + ex.Message;
                }
                catch (EntityException ex)
                {
                    bLog_Erro = true;
                    sMensagem_Erro =
                        "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + ex;
                }
                catch (Exception ex)
                {
                    bLog_Erro = true;
                    sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + ex;
                }

                // The process log is written on the first pass only.
                if (bCancelar_Duplicados)
                {
                    bCancelar_Duplicados = false;

                    if (!produto.IsNullOrEmpty())
                        InsereLogProcessoServidor((int)TipoProcessoServidorLog.InicioConsultaNota, produto.IdNota);
                    else
                        InsereLogProcessoServidor((int)TipoProcessoServidorLog.InicioConsultaNota);
                }

                // Any non-business error ends the loop with an "M9999" result.
                if (bLog_Erro)
                {
                    retornoPadrao = new RetornoPadrao() { cStat = "M9999", xMotivo = sMensagem_Erro };
                    break;
                }

                // Correction steps run only for local-branch queries that produced a product.
                if (!bConsultaSefaz || produto.IsNullOrEmpty())
                    break;

                processosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);
                if (bCorrigir_Duplicados)
                {
                    bCorrigir_Duplicados = false;

                    //Intervalo para colocar processo incompleto é de 10 minutos após o envio da NFE.
                    if (retornoPadrao.cStat == "M0020" && processosCorrecao.Colocar_Processo_Incompleto(produto.IdNota, ((TipoProduto)TipoProduto.NFCe).GetHashCode()))
                    {
                        // The window covers notes received between 10 hours and 10 minutes ago, so
                        // a note sent less than 10 minutes ago is left alone.
                        DateTime dttFim = DateTime.Now.AddMinutes(-10);

                        processosCorrecao.Notas_Aguardando_Autorizacao(produto.IdNota, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), retornoPadrao.cStat, dadosConsulta.CNPJ, dadosConsulta.nNF, dadosConsulta.serie.ToString(), dttFim, DateTime.Now.AddHours(-10));
                        continue;
                    }
                }

                //Faz normalmente a correção de duplicidade e processo incompleto após a consulta de notas em outros servidores.          
                processosCorrecao = new ProcessosCorrecao();

                string sCodigo_Status = (produto == null) ? null : produto.BuscaCodStatus();
                // No further correction when it already ran or when the stored status code is
                // empty or contains "E".
                if (!bRepetir_Consulta || sCodigo_Status.IsNullOrEmpty() || sCodigo_Status.Contains("E"))
                    break;

                bRepetir_Consulta = false;

                // Only a status in the duplicity list is corrected.
                if (!processosCorrecao.lstCodigos_Duplicidade.Contains(retornoPadrao.cStat))
                    break;

                List<int> lstIdServicoTipo_Envio =
                    lr.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                        .Select(f => (int)f.IdServicoDetalhe).ToList();
                List<int> lstIdServicoTipo_Autorizacao =
                    lr.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                    .Select(f => (int)f.IdServicoDetalhe).ToList();

                processosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdServicoTipo_Envio, lstIdServicoTipo_Autorizacao);
                // Tenta_Corrigir_Duplicidade decides whether this note may be corrected; when it
                // returns false the loop ends with the current result.
                if (!processosCorrecao.Tenta_Corrigir_Duplicidade((int)produto.IdNota, ((TipoProduto)TipoProduto.NFCe).GetHashCode()))
                    break;

                // The correction's return is not used; the loop queries again, and since
                // bRepetir_Consulta is now false the next pass breaks at the check above.
                processosCorrecao.Correcao_Duplicidades((int)produto.IdNota, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), -1, DateTime.Now, retornoPadrao.cStat, dadosConsulta.CNPJ, dadosConsulta.nNF, dadosConsulta.serie.ToString());
            } while (true);

            try
            {
                // Any "E" characters are removed from cStat; a null cStat throws and is ignored.
                if (retornoPadrao.cStat.Contains("E")) retornoPadrao.cStat = retornoPadrao.cStat.Replace("E", "");
            }
            catch { }

            // Verifica se é contingência, caso seja verifica alteração da flag de contingência para retorno, não bater datas
            retornoPadrao.Central_Contingencia = false;
            if (terceiro != null)
            {
                if (terceiro.DataAlteracao != null)
                    retornoPadrao.DataAlteracao = terceiro.DataAlteracao;
                if (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                    retornoPadrao.Central_Contingencia = true;
            }

            // After a tax-authority query that found the note authorized or cancelled, a stored
            // distribution XML without "<Signature" is handed to Conseguiu_Recuperar_Nota.
            if (bConsultou && !retornoPadrao.IsNullOrEmpty() && (retornoPadrao.cStat == "100" || retornoPadrao.cStat == "150" || retornoPadrao.cStat == "135" || retornoPadrao.cStat == "155"))
            {
                string sXML_Local = (produto == null) ? null : produto.BuscaXmlDistribuicao();
                if (!sXML_Local.IsNullOrEmpty())
                {
                    string sXML_Consulta = "";
                    if (!sXML_Local.IsNullOrEmpty() && !(sXML_Local.Contains("<Signature")))
                    {
                        ListaServicos lr_Tmp = new ListaServicos();
                        List<int> lstIdServicoTipo_Envio_Tmp =
                            lr_Tmp.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), null)
                                .Select(f => (int)f.IdServicoDetalhe).ToList();
                        List<int> lstIdServicoTipo_Autorizacao_Tmp =
                            lr_Tmp.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, ((TipoProduto)TipoProduto.NFCe).GetHashCode(), null)
                                .Select(f => (int)f.IdServicoDetalhe).ToList();

                        // The service ids for contingency sending and for authorization, taken
                        // without a UF filter, are merged without duplicates.
                        List<int> lstIdServicoTipo_Consulta = lstIdServicoTipo_Envio_Tmp;
                        lstIdServicoTipo_Consulta = lstIdServicoTipo_Consulta.Union(lstIdServicoTipo_Autorizacao_Tmp).ToList();

                        processosCorrecao = new ProcessosCorrecao(lstIdServicoTipo_Consulta);
                        // The same empty string is passed both as the XML argument and as the ref
                        // argument that can receive a recovered XML.
                        processosCorrecao.Conseguiu_Recuperar_Nota((int)produto.IdNota, ((int)TipoProduto.NFCe), sXML_Consulta, Convert.ToByte(dmvLxStatusLimpeza.FINALIZADO.Value), 0, ref sXML_Consulta, null, null);
                    }
                }
            }

            // Chama a consulta em outro servidor caso não tenha conseguido consultar em todos e caso o pedido não seja originado de outro servidor.
            List<RetornoPadrao> retornos = new List<RetornoPadrao>();
            RetornoPadrao retorno = null;
            // Defaults to true; it becomes false only when the cross-server query below runs and
            // reports that some server did not answer.
            retornoPadrao.Consultou_Todos_Servidores = true;

            if (!consultaLocal)
            {
                // The cross-server step needs the local branch, a status code, and a request that
                // did not itself come from another server.
                if (bConsultaSefaz && !retornoPadrao.IsNullOrEmpty() && !retornoPadrao.cStat.IsNullOrEmpty() && dadosConsulta.Consulta_entre_Servidores == false)
                {
                    if (util.CodighosPesquisaEntreServidores(retornoPadrao.cStat, true) || processosCorrecao.lstCodigos_Duplicidade.Contains(retornoPadrao.cStat) || processosCorrecao.lstCodigos_Duplicidade_Inutilizacao.Contains(retornoPadrao.cStat))
                    {
                        bool bConsultaEntreServidores = true;
                        // An authorized local result is only worth checking on other servers while
                        // recent: outside the PDE database, a return time older than 48 hours
                        // skips the step, and an unparseable return time counts as now, so the
                        // step runs.
                        if (retornoPadrao.cStat == "100" || retornoPadrao.cStat == "150")
                        {
                            if (!util.Indica_Banco_PDE(true))
                            {
                                // Só executa entre consultas se entrada < 48 horas atrás
                                DateTime dhRetorno = DateTime.Now;
                                try
                                {
                                    dhRetorno = DateTime.Parse(retornoPadrao.dhRetorno);
                                }
                                catch { }

                                if (dhRetorno < DateTime.Now.AddHours(-48))
                                {
                                    bConsultaEntreServidores = false;
                                }
                            }
                        }

                        if (bConsultaEntreServidores)
                        {
                            // The caller's DTO is changed so that the servers asked know the
                            // request is cross-server and also check for incomplete processes.
                            dadosConsulta.Consulta_entre_Servidores = true;
                            dadosConsulta.Consulta_Processo_Incompleto = true;

                            Consulta_Servidor objConsulta_Entre_Servidores = new Consulta_Servidor(sThread, sNome_Arquivo_Log, false);

                            bool bConsultou_Todos_Servidores = false;
                            try
                            {
                                using (CentralizadorNota centralizador = new CentralizadorNota())
                                {
                                    // The central store is tried first; a failure is only logged
                                    // and leads to the direct query.
                                    retorno = centralizador.Get(dadosConsulta, objConsulta_Entre_Servidores, TipoProduto.NFCe);
                                }
                            }
                            catch (Exception erro)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeGeral",
                                    "Centraliza nota em ambiente externo.", erro.ToString(), true, sNome_Arquivo_Log);
                            }

                            if (!retorno.IsNullOrEmpty())
                            {
                                retornos.Add(retorno);
                            }
                            else
                            {
                                retornos = objConsulta_Entre_Servidores.Executar_Consulta(dadosConsulta, true, ref bConsultou_Todos_Servidores);
                            }
                            if (!retornos.IsNullOrEmpty() && retornos.Count() > 0)
                            {
                                //Se por acaso o retorno possui cStat 102 ou o 135 ou o 155 usa qualquer um deles, caso não verifica primeiro retorno pois pode conter cStat 100 OU 150.
                                retorno = retornos.Where(f => f.cStat == "102" || f.cStat == "135" || f.cStat == "155")
                                .FirstOrDefault();

                                if (retorno.IsNullOrEmpty() && retornoPadrao.cStat != "100" && retornoPadrao.cStat != "150")
                                {
                                    retorno = retornos.Where(f => f.cStat == "100" || f.cStat == "150")
                                    .FirstOrDefault();

                                    if (retorno.IsNullOrEmpty())
                                        retorno = retornos.FirstOrDefault();
                                }

                                if (!retorno.IsNullOrEmpty())
                                {
                                    retornoPadrao = retorno;
                                    Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeGeral", "Consulta entre Servidores.", retornoPadrao, sNome_Arquivo_Log);
                                }
                            }
                            // Reports whether every server answered; it stays false when the
                            // central store answered.
                            retornoPadrao.Consultou_Todos_Servidores = bConsultou_Todos_Servidores;
                        }
                    }
                }
            }

            // "M0020" is returned with the configured query message instead of the original
            // reason.
            if (!retornoPadrao.IsNullOrEmpty() && !retornoPadrao.cStat.IsNullOrEmpty() && retornoPadrao.cStat == "M0020")
            {
                retornoPadrao.xMotivo = util.GetMensagem_Consulta_M0020(true);
            }

            // Closing log with elapsed time.
            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeGeral. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retornoPadrao, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeGeral. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retornoPadrao, sNome_Arquivo_Log);

            return retornoPadrao;
        }

        /// <summary>
        /// Sends an NFC-e given as XML: the XML is stripped of accents and whitespace, the key,
        /// CNPJ, number, series, emission type, emission time, recipient e-mail, version and
        /// environment are read from it, and GravaNFCe receives the DTO together with the key and
        /// the normalized XML. A null body or empty XML returns a status at once; any parse failure
        /// returns "M9999" with the exception message and logs the input.
        /// </summary>
        public RetornoPadrao EnviaNFCeXml(DadosXml dadosPDV)
        {
            dtInicio_Processamento = DateTime.Now;

            if (dadosPDV == null)
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            if (dadosPDV.xml.IsNullOrEmpty())
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);

            var sXmlsemespaco = utiltransfomadores.GetXmlSemEspaco(utiltransfomadores.RemoveAccents(dadosPDV.xml));

            // Elements are looked up in this namespace, so an XML whose infNFe uses another
            // namespace yields null elements and falls into the catch.
            XNamespace xmlns = "http://www.portalfiscal.inf.br/nfe";

            DadosNFCe dadosNFCe;
            string chNFe = "";
            try
            {
                XElement xmlNFCe = XElement.Parse(sXmlsemespaco);
                XElement infNFe = xmlNFCe.Element(xmlns + "infNFe");
                XElement emit = infNFe.Element(xmlns + "emit");
                XElement ide = infNFe.Element(xmlns + "ide");
                XElement dest = infNFe.Element(xmlns + "dest");

                // The Id attribute is "NFe" followed by the key; removing "NFe" leaves the key
                // that GravaNFCe validates against dhEmi.
                chNFe = infNFe.Attribute("Id").Value.ToString().Replace("NFe", "");
                string cnpj = emit.Element(xmlns + "CNPJ").Value;
                long nota = Convert.ToInt64(ide.Element(xmlns + "nNF").Value);
                int serie = Convert.ToInt16(ide.Element(xmlns + "serie").Value.ToString());
                byte tpEmi = Convert.ToByte(ide.Element(xmlns + "tpEmis").Value.ToString());
                string dhEmi = ide.Element(xmlns + "dhEmi").Value.ToString();
                string email = null;
                // The e-mail is read only when a dest element with an e-mail child exists.
                if (dest != null && !dest.Element(xmlns + "email").IsNullOrEmpty())
                    email = dest.Element(xmlns + "email").Value.ToString();
                dadosNFCe = new DadosNFCe()
                {
                    CNPJ = cnpj,
                    nNF = nota,
                    serie = serie,
                    email = email,
                    dhEmi = dhEmi,
                    tpEmis = tpEmi,
                    DevolveXml = dadosPDV.DevolveXml,
                    GeraDanfe = dadosPDV.GeraDanfe,
                    GeraDanfeHTML = dadosPDV.GeraDanfeHTML,
                    versao = utiltransfomadores.GetConteudoAtributoRecursivo(sXmlsemespaco, "versao")
                };

                // tpAmb is set only when the tag has content, so an absent tag leaves the DTO's
                // default.
                if (!utiltransfomadores.GetConteudoTag(sXmlsemespaco, "tpAmb").IsNullOrEmpty())
                {
                    dadosNFCe.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(sXmlsemespaco, "tpAmb"));
                }
            }
            catch (Exception e)
            {
                var retorno = new RetornoPadrao() { cStat = "M9999", xMotivo = e.Message.ToString() };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaNFCeXml IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosPDV, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaNFCeXml. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }
            // Unlike EnviaNFCe, the key and full XML are passed, so GravaNFCe takes service items,
            // emission and contingency times from the XML.
            return GravaNFCe(dadosNFCe, chNFe, sXmlsemespaco);
        }


        /// <summary>
        /// Accepts a zipped JSON body holding a DadosXml and sends it through EnviaNFCeXml; unzip
        /// and deserialization failures each produce "M9999" with the exception text, and the
        /// compressed input is logged.
        /// </summary>
        public RetornoPadrao EnviaNFCeXmlCompactado(string xmlCompactado)
        {
            dtInicio_Processamento = DateTime.Now;

            string sxml = string.Empty;
            RetornoPadrao retorno = null;
            DadosXml dadosPDV = null;
            // Local variable, so errors here do not touch the instance's sMensagem_Erro.
            string sMensagem_Erro = "";
            try
            {
                sxml = utilcomunicacao.DecodeFromZIP(xmlCompactado);
            }
            catch (Exception erro)
            {
                sMensagem_Erro = "Falha ao descompactar o conteúdo da requisição.\n" + erro.ToString();
            }
            // Deserialization is skipped when unzipping already failed.
            if (sMensagem_Erro == "")
            {
                try
                {
                    dadosPDV = JsonConvert.DeserializeObject<DadosXml>(sxml);
                }
                catch (Exception erro)
                {
                    sMensagem_Erro = "Falha ao deserializar o conteúdo da requisição.\n" + erro.ToString();
                }
            }

            if (sMensagem_Erro != "")
            {
                retorno = new RetornoPadrao() { cStat = "M9999", xMotivo = sMensagem_Erro };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaNFCeXmlCompactado IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", xmlCompactado, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaNFCeXmlCompactado. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }

            return EnviaNFCeXml(dadosPDV);
        }

        /// <summary>
        /// Accepts a zipped JSON body holding a DadosNFCe and sends it through EnviaNFCe; unzip and
        /// deserialization failures each produce "M9999" with the exception text and the compressed
        /// input is logged.
        /// </summary>
        public RetornoPadrao EnviaNFCeJsonCompactado(string jsonCompactado)
        {
            dtInicio_Processamento = DateTime.Now;

            string sjson = string.Empty;
            DadosNFCe dadosPDV = null;
            RetornoPadrao retorno = null;
            string sMensagem_Erro = "";
            try
            {
                sjson = utilcomunicacao.DecodeFromZIP(jsonCompactado);
            }
            catch (Exception erro)
            {
                sMensagem_Erro = "Falha ao descompactar o conteúdo da requisição.\n" + erro.ToString();
            }
            if (sMensagem_Erro == "")
            {
                try
                {
                    dadosPDV = (DadosNFCe)JsonConvert.DeserializeObject(sjson, typeof(DadosNFCe));
                }
                catch (Exception erro)
                {
                    sMensagem_Erro = "Falha ao deserializar o conteúdo da requisição.\n" + erro.ToString();
                }
            }

            if (sMensagem_Erro != "")
            {
                retorno = new RetornoPadrao() { cStat = "M9999", xMotivo = sMensagem_Erro };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaNFCeJsonCompactado IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", jsonCompactado, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaNFCeJsonCompactado. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }
            return EnviaNFCe(dadosPDV);
        }

        /// <summary>
        /// Throws a plain Exception when no person record exists for the query's CNPJ; the
        /// XML-sharing callers do not catch it, so it reaches their caller.
        /// </summary>
        private void ChecaExistenciaEmissor(DadosConsulta dadosConsulta)
        {
            MidPfj entidade = null;
            using (var mapping = new MidPfjRules())
            {
                entidade = mapping.GetPfj(new MidPfj() { CnpjCpf = dadosConsulta.CNPJ }, true);
            }

            if (entidade == null)
                throw new Exception("Emissor não existe.");
        }

        /// <summary>
        /// Returns the XML of a note's current situation for sharing. It returns null when the note
        /// does not exist; for a cancelled note it returns the distribution XML of the cancellation
        /// event whose protocol matches the note's cancellation protocol; for an authorized or
        /// voided note it returns the note's distribution XML. Any other status yields an empty
        /// list.
        /// </summary>
        public IList<string> GetXmlCompartilhamentoUltimaSituacao(DadosConsulta dadosConsulta)
        {
            dtInicio_Processamento = DateTime.Now;

            Funcoes.GravaLog(
                sThread,
                "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GetXmlCompartilhamentoUltimaSituacao IP=" + ipAddress,
                "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas",
                dadosConsulta,
                sNome_Arquivo_Log);

            IList<string> notas = null;

            // The emitter check runs before the note lookup and throws if the CNPJ is unknown.
            ChecaExistenciaEmissor(dadosConsulta);
            MidNotaNfc nota = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc()
            {
                NfNumero = dadosConsulta.nNF,
                NfSerie = dadosConsulta.serie.ToString(),
                CnpjCpf = dadosConsulta.CNPJ
            }, true);
            if (nota != null)
            {
                notas = new List<string>();
                if (nota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                {
                    using (var rules = new MidNotaNfcEventoRules())
                    {
                        var evento = rules.GetNotasNfcEvento(true)
                            .FirstOrDefault(e => e.ProtocoloEvento.Equals(nota.ProtocoloCancelamento));
                        if (evento != null)
                            notas.Add(evento.XmlEventoDistribuicao);
                    }
                }
                else if (nota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) || nota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
                {
                    //Como a nota pode ter sido arquivada, tenta recuperar do serviço de arquivamento caso o caminho esteja presente
                    var xmlNota = nota.XmlDistribuicao;
                    if (new global::Beltaro.MID6601.BO.Classes.TcsParametrosRules().UsaS3Repository())
                    {
                        xmlNota = new IntegracaoS3Repository().DownloadNota(xmlNota, nota.XmlExportPath, 0);
                    }

                    notas.Add(xmlNota);
                }
            }

            Funcoes.GravaLog(
                sThread,
                "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GetXmlCompartilhamentoUltimaSituacao. Tempo Processamento=" +
                Funcoes.Tempo_Processamento(dtInicio_Processamento),
                "Retorno ao PDV",
                notas,
                sNome_Arquivo_Log);
            return notas;
        }
        
        /// <summary>
        /// Same lookup as GetXmlCompartilhamentoUltimaSituacao, with the authorized/voided check
        /// made before the cancellation check; it returns null when the note does not exist.
        /// </summary>
        public IList<string> GetXmlCompartilhamentoHistorico(DadosConsulta dadosConsulta)
        {
            dtInicio_Processamento = DateTime.Now;

            Funcoes.GravaLog(
                sThread,
                "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GetXmlCompartilhamentoHistorico IP=" + ipAddress,
                "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas",
                dadosConsulta,
                sNome_Arquivo_Log);

            IList<string> notas = null;

            ChecaExistenciaEmissor(dadosConsulta);
            var nota = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc()
            {
                NfNumero = dadosConsulta.nNF,
                NfSerie = dadosConsulta.serie.ToString(),
                CnpjCpf = dadosConsulta.CNPJ
            }, true);
            if (nota != null)
            {
                notas = new List<string>();
                // Authorized or voided notes contribute their distribution XML, downloaded from
                // the archive repository when enabled.
                if (nota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) || nota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
                {
                    //Como a nota pode ter sido arquivada, tenta recuperar do serviço de arquivamento caso o caminho esteja presente
                    var xmlNota = nota.XmlDistribuicao;
                    if (new global::Beltaro.MID6601.BO.Classes.TcsParametrosRules().UsaS3Repository())
                    {
                        xmlNota = new IntegracaoS3Repository().DownloadNota(xmlNota, nota.XmlExportPath, 0);
                    }

                    notas.Add(xmlNota);
                }
                // Cancelled notes contribute the cancellation event's distribution XML when an
                // event with the matching protocol exists.
                if (nota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                {
                    using (var rules = new MidNotaNfcEventoRules())
                    {
                        var evento = rules.GetNotasNfcEvento(true)
                            .FirstOrDefault(e => e.ProtocoloEvento.Equals(nota.ProtocoloCancelamento));
                        if (evento != null)
                            notas.Add(evento.XmlEventoDistribuicao);
                    }
                }
            }

            Funcoes.GravaLog(
                sThread,
                "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GetXmlCompartilhamentoHistorico. Tempo Processamento=" +
                Funcoes.Tempo_Processamento(dtInicio_Processamento),
                "Retorno ao PDV",
                notas,
                sNome_Arquivo_Log);
            return notas;
        }

        /// <summary>
        /// Cancels an NFC-e given as event XML by building a DadosEvento and calling CancelaNFCe,
        /// which handles its own failures; this catch returns "M9999" for failures while reading
        /// the XML.
        /// </summary>
        public RetornoPadrao CancelaNFCeXml(DadosXml dadosXml)
        {
            dtInicio_Processamento = DateTime.Now;
            if (dadosXml == null)
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            if (dadosXml.xml.IsNullOrEmpty())
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);

            try
            {
                DadosEvento dadosCancelamento = CriaDadosEventoByXml(dadosXml.xml);
                return CancelaNFCe(dadosCancelamento);
            }
            catch (Exception ex)
            {
                var retorno = new RetornoPadrao() { cStat = "M9999", xMotivo = ex.Message };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCeXml IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosXml, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaNFCeXml. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }
        }

        /// <summary>
        /// Voids numbers given as XML: year, CNPJ, range, series, justification (accents removed),
        /// version and environment are read from tags and passed to InutilizaNFCe; a conversion
        /// failure returns "M9999" with the exception message.
        /// </summary>
        public RetornoPadrao InutilizaNFCeXml(DadosXml dadosXml)
        {
            dtInicio_Processamento = DateTime.Now;
            if (dadosXml == null)
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            if (dadosXml.xml.IsNullOrEmpty())
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);

            try
            {
                DadosInutilizacao dadosInutilizacao = new DadosInutilizacao()
                {
                    ano = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "ano")),
                    CNPJ = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ"),
                    nNFIni = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFIni")),
                    nNFFin = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFFin")),
                    serie = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "serie")),
                    xJust = utiltransfomadores.RemoveAccents(utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust")),
                    versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),
                    DevolveXml = dadosXml.DevolveXml
                };

                if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
                {
                    dadosInutilizacao.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
                }

                return InutilizaNFCe(dadosInutilizacao);
            }
            catch (Exception e)
            {
                var retorno = new RetornoPadrao { cStat = "M9999", xMotivo = e.Message };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCeXml IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosXml, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.InutilizaNFCeXml. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }
        }

        /// <summary>
        /// Queries an NFC-e whose key is given in an XML chNFe tag; CNPJ, number and series come
        /// from the key positions and the query is marked as external before going through
        /// ConsultaNFCe.
        /// </summary>
        public RetornoPadrao ConsultaNFCeXml(DadosXml dadosXml)
        {
            dtInicio_Processamento = DateTime.Now;

            if (dadosXml == null)
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            if (dadosXml.xml.IsNullOrEmpty())
                return msgRetorno.RetornoPadrao(StatusMID.DadosXMLNulo);

            try
            {
                string chaveConsulta = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe");
                // A key shorter than 44 characters is refused with a message before any substring
                // is taken.
                if (chaveConsulta.Length < 44)
                    throw new Exception("A chave da NFe informada não está completa!");

                // Same key layout as in CancelaNFCe: CNPJ at index 6, series at index 22 (3
                // digits), number at index 25 (9 digits).
                DadosConsulta dadosConsulta = new DadosConsulta()
                {
                    CNPJ = chaveConsulta.Substring(6, 14),
                    nNF = Convert.ToInt32(chaveConsulta.Substring(25, 9)),
                    serie = Convert.ToInt32(chaveConsulta.Substring(22, 3)),
                    GeraDanfe = dadosXml.GeraDanfe,
                    GeraDanfeHTML = dadosXml.GeraDanfeHTML,
                    DevolveXml = dadosXml.DevolveXml,
                    versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),
                    ConsultaExterna = true,
                };

                // tpAmb is set only when the tag has content.
                if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
                {
                    dadosConsulta.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
                }

                return ConsultaNFCe(dadosConsulta);
            }
            catch (Exception e)
            {
                var retorno = new RetornoPadrao { cStat = "M9999", xMotivo = e.Message };
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeXml IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosXml, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaNFCeXml. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }
        }

        /// <summary>
        /// Maps the event XML tags onto a DadosEvento, with accents removed from the justification
        /// and tpAmb set only when the tag has content; a non-numeric tpEvento throws
        /// FormatException, which CancelaNFCeXml turns into "M9999".
        /// </summary>
        private DadosEvento CriaDadosEventoByXml(string xml)
        {
            DadosEvento dados = new DadosEvento()
            {
                chNFe = utiltransfomadores.GetConteudoTag(xml, "chNFe"),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(xml, "tpEvento")),
                xCorrecao = utiltransfomadores.GetConteudoTag(xml, "xCorrecao"),
                xJust = utiltransfomadores.RemoveAccents(utiltransfomadores.GetConteudoTag(xml, "xJust")),
                dhEvento = utiltransfomadores.GetConteudoTag(xml, "dhEvento"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(xml, "versao")
            };

            if (!utiltransfomadores.GetConteudoTag(xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(xml, "tpAmb"));
            }

            return dados;
        }

        #endregion

        /// <summary>
        /// Query with forcaConsultaNotaRejeitada set; the branch still follows
        /// dadosConsulta.ConsultaSefaz.
        /// </summary>
        public RetornoPadrao ConsultaNFCeRejeitada(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, false, forcaConsultaNotaRejeitada: true);
        }

        /// <summary>
        /// Query-only lookup by number, same arguments as ConsultaNFCeNumeroLocal.
        /// </summary>
        public RetornoPadrao ConsultaNFCeNumero(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, true, true);
        }

        /// <summary>
        /// Same arguments as ConsultaNFCeRejeitada: rejected notes are included, and the tax
        /// authority is queried only when dadosConsulta.ConsultaSefaz is true.
        /// </summary>
        public RetornoPadrao ConsultaNFCeSefaz(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, false, forcaConsultaNotaRejeitada: true);
        }

        /// <summary>
        /// Accepts a zipped JSON DadosXml with a CF-e and stores it through EnviaCFe; unzip and
        /// deserialization failures return "M9999" and log the compressed input.
        /// </summary>
        public RetornoPadrao EnviaCFeCompactado(string jsonCompactado)
        {
            string sxml = string.Empty;
            RetornoPadrao retorno = null;
            DadosXml dadosPDV = null;
            sMensagem_Erro = "";
            try
            {
                sxml = utilcomunicacao.DecodeFromZIP(jsonCompactado);
            }
            catch (Exception erro)
            {
                sMensagem_Erro = "Falha ao descompactar o conteúdo da requisição.\n" + erro.ToString();
            }
            if (sMensagem_Erro == "")
            {
                try
                {
                    dadosPDV = JsonConvert.DeserializeObject<DadosXml>(sxml);
                }
                catch (Exception erro)
                {
                    sMensagem_Erro = "Falha ao deserializar o conteúdo da requisição.\n" + erro.ToString();
                }
            }

            if (sMensagem_Erro != "")
            {
                retorno = new RetornoPadrao() { cStat = "M9999", xMotivo = sMensagem_Erro };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaCFeCompactado IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", jsonCompactado, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaCFeCompactado. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }
            return EnviaCFe(dadosPDV);
        }

        /// <summary>
        /// Stores an already authorized CF-e received from the PDV: it validates the DANFE URL and
        /// the zipped distribution XML, extracts the CF-e fields from that XML, checks the emitter
        /// and access, and builds the note with status AUTORIZADO_SAT. The result is CFe_Autorizado
        /// unless a rejection or error occurs.
        /// </summary>
        public RetornoPadrao EnviaCFe(DadosXml dadosPDV)
        {
            bLog_Erro = false;
            sMensagem_Erro = string.Empty;

            dataHoraRecBD = Funcoes.GetDateTimeBD();

            IOperacoesProduto produto = null;
            RetornoPadrao retornoPadrao = null;
            // Set when the authorization time sent by the PDV cannot be parsed; it triggers an
            // extra ChaveSATUrlDanfeIncorreta process-log row carrying the DANFE URL.
            bool bCOUNOC = false;

            DadosCadastraisTerceiro terceiro = null;
            try
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaCFe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosPDV, sNome_Arquivo_Log);

                var msgRetornoSAT = new MensagensRetorno();
                RetornoPadrao retornoPadraoTmp;
                // Missing data, a missing DANFE URL and a URL over 2000 characters are each
                // rejected with their own status before anything is unzipped.
                if (dadosPDV.IsNullOrEmpty())
                {
                    retornoPadraoTmp = msgRetornoSAT.RetornoPadrao(StatusMID.InformacoesGuardaSAT, "Dados não Informados");
                    throw new RetornoPadraoException(retornoPadraoTmp);
                }

                if (dadosPDV.xURLDanfe_SAT.IsNullOrEmpty())
                {
                    RetornoPadrao retornoPadraoTmp2 = msgRetornoSAT.RetornoPadrao(StatusMID.InformacoesGuardaSAT, "URL Danfe não informada");
                    throw new RetornoPadraoException(retornoPadraoTmp2);
                }

                // Valida o tamanho máximo
                if (dadosPDV.xURLDanfe_SAT.Length > 2000)
                {
                    RetornoPadrao retornoPadraoTmp3 = msgRetornoSAT.RetornoPadrao(StatusMID.TamanhoMaximoDadosExcedido, "URL Danfe não é válida " + dadosPDV.xURLDanfe_SAT.Length + " caracteres");
                    throw new RetornoPadraoException(retornoPadraoTmp3);
                }

                string sxmlDistribuicao = "";
                try
                {
                    // An unzip failure is swallowed and leaves the string empty, which the next
                    // check rejects as missing or invalid XML.
                    sxmlDistribuicao = utilcomunicacao.DecodeFromZIP(dadosPDV.xmlDistribuicao_SAT);
                }
                catch { }

                if (sxmlDistribuicao.IsNullOrEmpty())
                {
                    retornoPadraoTmp = msgRetornoSAT.RetornoPadrao(StatusMID.InformacoesGuardaSAT, "XML Distribuição não informado ou inválido");
                    throw new RetornoPadraoException(retornoPadraoTmp);
                }

                // Prepara os campos principais do CF-e:
                string CNPJ = utiltransfomadores.GetConteudoTag(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "emit"), "CNPJ");
                // The key is the Id attribute of infCFe with the "CFe" prefix removed.
                string chaveAcesso = utiltransfomadores.GetConteudoAtributoRecursivo(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "infCFe"), "Id").Replace("CFe", "");
                string dEmi = utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "dEmi");
                string hEmi = utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "hEmi");
                // dEmi "YYYYMMDD" and hEmi "HHMMSS" are rearranged into "YYYY-MM-DDTHH:MM:SS";
                // shorter values make Substring throw, which the generic catch turns into "M9999".
                string dhEmi = dEmi.Substring(0, 4) + "-" + dEmi.Substring(4, 2) + "-" + dEmi.Substring(6, 2) + "T" + hEmi.Substring(0, 2) + ":" + hEmi.Substring(2, 2) + ":" + hEmi.Substring(4, 2);
                long CFe = long.Parse(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "nCFe"));
                string versao = utiltransfomadores.GetConteudoAtributoRecursivo(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "infCFe"), "versao");
                string sNSerieSAT = utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "nserieSAT");

                try
                {
                    // The value is only tested for parseability; on failure the emission time
                    // replaces it so the stored authorization time is always a valid date-time
                    // string.
                    DateTimeOffset.Parse(dadosPDV.DataHoraAutorizacao_SAT);
                }
                catch
                {
                    bCOUNOC = true;
                    dadosPDV.DataHoraAutorizacao_SAT = dhEmi;
                }

                // Same e-mail cleaning as in GravaNFCe: separators normalized to ";", parts
                // trimmed and stripped of accents, empty parts dropped.
                if (!dadosPDV.Email_SAT.IsNullOrEmpty())
                {
                    string sEmail = "";
                    foreach (var eLetra in dadosPDV.Email_SAT.Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(",", ";").Trim().Split(';'))
                    {
                        string sLetra = eLetra.Trim();
                        sLetra = utiltransfomadores.RemoveAccents(sLetra);
                        if (!string.IsNullOrEmpty(sLetra))
                        {
                            if (sEmail != "")
                                sEmail += ";";
                            sEmail += sLetra;
                        }
                    }

                    if (sEmail != "" && dadosPDV.Email_SAT != sEmail)
                        dadosPDV.Email_SAT = sEmail;
                }

                // Preenche os dados fiscais do CF-e
                DadosFiscaisNFC dadosFiscaisNFC = new DadosFiscaisNFC
                {
                    email = dadosPDV.Email_SAT,
                    chaveAcessoRecebida = chaveAcesso,
                    CNPJ = CNPJ,
                    dhEmi = dhEmi,
                    nNF = CFe,
                    serie = Int32.Parse(sNSerieSAT.PadLeft(9, '0').Substring(4, 5)),
                    Modelo = dmvLxModeloNF._CFE.Value,
                    xmlCompleto_Distribuicao_SAT = sxmlDistribuicao,
                    xURLDanfe_SAT = dadosPDV.xURLDanfe_SAT,
                    VersaoSchema = versao,
                    dhAutorizacao_SAT = dadosPDV.DataHoraAutorizacao_SAT,
                    Status_SAT = dadosPDV.Status_SAT,
                    Descricao_Status_SAT = dadosPDV.Descricao_Status_SAT,
                    DataHoraRecepcao = DateTime.Now,
                    lxStatusNota = Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SAT.Value),
                    tpEmis = 1,
                    nserieSAT = sNSerieSAT
                };

                // The environment comes from the distribution XML, while CancelaCFe takes it from
                // the request.
                Byte tpamb = Byte.Parse(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "tpAmb"));
                ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(TipoProduto.CFe, CNPJ, msgRetorno, tpamb);
                Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);
                ListaServicos lr = new ListaServicos();
                FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                terceiro = factoryTerceiro.CriaTerceiro(validacoesTerceiro, (int)BO.Comunicacao.TipoProduto.CFe, msgRetorno, false);
                ConfiguracaoServico configuracaoServico = new ConfiguracaoServico(
                    terceiro: terceiro,
                    tipoEntrada: enumTipoEntrada.GuardaCFe,
                    lstServicos: lr,
                    msgRetorno: msgRetorno,
                    versao: versao
                );

                produto = FactoryProduto.CriaProduto(TipoProduto.CFe, terceiro);
                produto.Thread = sThread;
                produto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                var context = new ContextoProduto(produto, terceiro, configuracaoServico, lr);
                // The build stores the CF-e; no request is sent, and the success status is set
                // only after it completes without throwing.
                context.ConstroiProdutoParaAutorizacao(dadosFiscaisNFC, TipoOperacao.GuardaCFe, TipoXML.GuardaCFe, false);

                retornoPadrao = msgRetorno.RetornoPadrao(StatusMID.CFe_Autorizado);

                produto.DataHoraRec = dataHoraRecBD;
                produto.DataHoraRet = Funcoes.GetDateTimeBD();

                // The authorization time is not overwritten by the save, and times are recorded as
                // authorization times.
                produto.SalvarDataHoraAutorizacao = false;
                produto.TipoDataHora = TipoDataHoraRecRet.Autorizacao;

                if (!produto.IdNota.IsNullOrEmpty())
                    produto.SalvaMidNotaPaiEspecifica();
            }
            catch (RetornoPadraoException e)
            {
                retornoPadrao = e.RetornoPadrao;
            }
            catch (TransformacaoException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + ex.Message;
            }
            catch (EntityException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + ex;
            }
            catch (Exception ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + ex;
            }

            // One EnvioCFENota process-log row is always written, with the note id when a product
            // exists.
            if (!produto.IsNullOrEmpty())
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.EnvioCFENota, produto.IdNota);
            else
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.EnvioCFENota);

            if (bCOUNOC && !produto.IsNullOrEmpty())
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.ChaveSATUrlDanfeIncorreta, produto.IdNota, dadosPDV.xURLDanfe_SAT);

            if (bLog_Erro)
                retornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = sMensagem_Erro };

            // Verifica se é contingência, caso seja verifica alteração da flag de contingência para retorno, não bater datas
            retornoPadrao.Central_Contingencia = false;
            if (terceiro != null)
            {
                if (terceiro.DataAlteracao != null)
                    retornoPadrao.DataAlteracao = terceiro.DataAlteracao;
                if (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                    retornoPadrao.Central_Contingencia = true;
            }

            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaCFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retornoPadrao, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.EnviaCFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retornoPadrao, sNome_Arquivo_Log);
            return retornoPadrao;
        }

        /// <summary>
        /// Accepts a zipped JSON DadosXml with a CF-e cancellation and stores it through
        /// CancelaCFe; unzip and deserialization failures return "M9999" and log the compressed
        /// input.
        /// </summary>
        public RetornoPadrao CancelaCFeCompactado(string jsonCompactado)
        {
            string sxml = string.Empty;
            string sMensagem_Erro = "";
            DadosXml dadosPDV = null;
            try
            {
                sxml = utilcomunicacao.DecodeFromZIP(jsonCompactado);
            }
            catch (Exception erro)
            {
                sMensagem_Erro = "Falha ao descompactar o conteúdo da requisição.\n" + erro.ToString();
            }
            if (sMensagem_Erro == "")
            {
                try
                {
                    dadosPDV = JsonConvert.DeserializeObject<DadosXml>(sxml);
                }
                catch (Exception erro)
                {
                    sMensagem_Erro = "Falha ao deserializar o conteúdo da requisição.\n" + erro.ToString();
                }
            }

            if (sMensagem_Erro != "")
            {
                var retorno = new RetornoPadrao() { cStat = "M9999", xMotivo = sMensagem_Erro };
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaCFeCompactado IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", jsonCompactado, sNome_Arquivo_Log);
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaCFeCompactado. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }
            return CancelaCFe(dadosPDV);
        }

        /// <summary>
        /// Stores a CF-e cancellation in two steps: it first stores the cancellation document
        /// itself with status CANCELADO_SAT, then rebuilds the fiscal data for the cancelled CF-e,
        /// whose number comes from the chCanc key, and builds it again so the original note is
        /// marked cancelled. A failure in the second step is swallowed, so the result is
        /// CFe_Cancelado once the first step succeeds.
        /// </summary>
        public RetornoPadrao CancelaCFe(DadosXml dadosPDV)
        {
            bLog_Erro = false;
            sMensagem_Erro = string.Empty;

            dataHoraRecBD = Funcoes.GetDateTimeBD();

            IOperacoesProduto produto = null;
            RetornoPadrao retornoPadrao = null;
            bool bCOUNOC = false;

            DadosCadastraisTerceiro terceiro = null;
            try
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaCFe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosPDV, sNome_Arquivo_Log);

                // There is no separate check here; a missing or invalid zip throws and the generic
                // catch returns "M9999".
                string sxmlDistribuicao = utilcomunicacao.DecodeFromZIP(dadosPDV.xmlDistribuicao_SAT);

                string CNPJ = utiltransfomadores.GetConteudoTag(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "emit"), "CNPJ");
                // chCanc names the CF-e being cancelled and Id the cancellation document's own
                // key, both without the "CFe" prefix.
                string chaveCancelamento = utiltransfomadores.GetConteudoAtributoRecursivo(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "infCFe"), "chCanc").Replace("CFe", "");
                string chaveAcesso = utiltransfomadores.GetConteudoAtributoRecursivo(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "infCFe"), "Id").Replace("CFe", "");
                string dEmi = utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "dEmi");
                string hEmi = utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "hEmi");
                string dhEmi = dEmi.Substring(0, 4) + "-" + dEmi.Substring(4, 2) + "-" + dEmi.Substring(6, 2) + "T" + hEmi.Substring(0, 2) + ":" + hEmi.Substring(2, 2) + ":" + hEmi.Substring(4, 2);
                long CFe = long.Parse(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "nCFe"));
                string versao = utiltransfomadores.GetConteudoAtributoRecursivo(utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "infCFe"), "versao");
                string sNSerieSAT = utiltransfomadores.GetConteudoTag(sxmlDistribuicao, "nserieSAT");


                // An unparseable authorization time is replaced by the emission time and flagged
                // for the extra process-log row.
                try
                {
                    DateTimeOffset.Parse(dadosPDV.DataHoraAutorizacao_SAT);
                }
                catch
                {
                    bCOUNOC = true;
                    dadosPDV.DataHoraAutorizacao_SAT = dhEmi;
                }

                DadosFiscaisNFC dadosFiscaisNFC = new DadosFiscaisNFC
                {
                    chaveAcessoRecebida = chaveCancelamento,
                    chaveAcessoMid = chaveAcesso,
                    CNPJ = CNPJ,
                    dhEmi = dhEmi,
                    nNF = CFe,
                    serie = Int32.Parse(sNSerieSAT.PadLeft(9, '0').Substring(4, 5)),
                    Modelo = dmvLxModeloNF._CFE.Value,
                    xmlCompleto_Distribuicao_SAT = sxmlDistribuicao,
                    xURLDanfe_SAT = dadosPDV.xURLDanfe_SAT,
                    VersaoSchema = versao,
                    dhAutorizacao_SAT = dadosPDV.DataHoraAutorizacao_SAT,
                    Status_SAT = dadosPDV.Status_SAT,
                    Descricao_Status_SAT = dadosPDV.Descricao_Status_SAT,
                    DataHoraRecepcao = DateTime.Now,
                    lxStatusNota = Convert.ToByte(dmvLxStatusNota.CANCELADO_SAT.Value),
                    tpEmis = 1,
                    nserieSAT = sNSerieSAT
                };

                // The environment is taken from the request rather than from the XML.
                Byte tpamb = dadosPDV.tpAmb;
                ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(TipoProduto.CFe, CNPJ, msgRetorno, tpamb);
                Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);
                ListaServicos lr = new ListaServicos();
                FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                terceiro = factoryTerceiro.CriaTerceiro(validacoesTerceiro, (int)BO.Comunicacao.TipoProduto.CFe, msgRetorno, false);
                ConfiguracaoServico configuracaoServico
                    = new ConfiguracaoServico(
                    terceiro: terceiro,
                    tipoEntrada: enumTipoEntrada.GuardaCFe,
                    lstServicos: lr,
                    msgRetorno: msgRetorno,
                    versao: versao
                );
                produto = FactoryProduto.CriaProduto(TipoProduto.CFe, terceiro);
                produto.Thread = sThread;
                produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                
                var context = new ContextoProduto(produto, terceiro, configuracaoServico, lr);
                // First build: stores the cancellation document with both keys and its XML.
                context.ConstroiProdutoParaAutorizacao(dadosFiscaisNFC, TipoOperacao.CancelaCFe, TipoXML.GuardaCFe, false);

                try
                {
                    // The cancelled CF-e number is the six characters at index 31 of chCanc, so
                    // "000123" there becomes 123.
                    CFe = Convert.ToInt64(chaveCancelamento.Substring(31, 6));

                    dadosFiscaisNFC.nNF = CFe;
                    // Keys, URL, XML and authorization time are cleared so the second build refers
                    // to the existing CF-e by CNPJ, series and number.
                    dadosFiscaisNFC.chaveAcessoRecebida = null;
                    dadosFiscaisNFC.chaveAcessoMid = null;
                    dadosFiscaisNFC.xURLDanfe_SAT = null;
                    dadosFiscaisNFC.xmlCompleto_Distribuicao_SAT = null;
                    dadosFiscaisNFC.xmlCompleto = null;
                    dadosFiscaisNFC.dhAutorizacao_SAT = "";
                    dadosFiscaisNFC.xURLDanfe_SAT = null;

                    context.ConstroiProdutoParaAutorizacao(dadosFiscaisNFC, TipoOperacao.CancelaCFe, TipoXML.GuardaCFe, false);

                    produto.DataHoraRec = dataHoraRecBD;
                    produto.DataHoraRet = Funcoes.GetDateTimeBD();

                    produto.SalvarDataHoraAutorizacao = false;
                    produto.TipoDataHora = TipoDataHoraRecRet.Cancelamento;

                    if (!produto.IdNota.IsNullOrEmpty())
                        produto.SalvaMidNotaPaiEspecifica();
                }
                catch
                {
                    // Se a nota cancelada não existir, o cancelamento já foi guardado acima.
                }

                retornoPadrao = msgRetorno.RetornoPadrao(StatusMID.CFe_Cancelado);
            }
            catch (RetornoPadraoException e)
            {
                retornoPadrao = e.RetornoPadrao;
            }
            catch (TransformacaoException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + ex.Message;
            }
            catch (EntityException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + ex;
            }
            catch (Exception ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + ex;
            }

            if (!produto.IsNullOrEmpty())
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.CancelamentoCFENota, produto.IdNota);
            else
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.CancelamentoCFENota);

            if (bCOUNOC && !produto.IsNullOrEmpty())
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.ChaveSATUrlDanfeIncorreta, produto.IdNota, dadosPDV.xURLDanfe_SAT);

            if (bLog_Erro)
                retornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = sMensagem_Erro };

            // Verifica se é contingência, caso seja verifica alteração da flag de contingência para retorno, não bater datas
            retornoPadrao.Central_Contingencia = false;
            if (terceiro != null)
            {
                if (terceiro.DataAlteracao != null)
                    retornoPadrao.DataAlteracao = terceiro.DataAlteracao;
                if (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                    retornoPadrao.Central_Contingencia = true;
            }

            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaCFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retornoPadrao, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.CancelaCFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retornoPadrao, sNome_Arquivo_Log);
            return retornoPadrao;
        }

        /// <summary>
        /// Looks up a stored CF-e locally through Pesquisa_Nota only; rejections are returned as
        /// they are, other failures as "M9999", and no contingency flags are set on the result.
        /// </summary>
        public RetornoPadrao ConsultaCFe(DadosConsulta dadosConsulta)
        {
            bLog_Erro = false;
            sMensagem_Erro = string.Empty;

            if (dadosConsulta == null)
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            RetornoPadrao retornoPadrao = null;
            IOperacoesProduto produto = null;
            try
            {
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaCFe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosConsulta, sNome_Arquivo_Log);
                ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(BO.Comunicacao.TipoProduto.CFe, dadosConsulta.CNPJ, msgRetorno, dadosConsulta.tpAmb);
                Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);
                ListaServicos lr = new ListaServicos();
                FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                DadosCadastraisTerceiro terceiro = factoryTerceiro.CriaTerceiro(validacoesTerceiro, (int)BO.Comunicacao.TipoProduto.CFe, msgRetorno, false);
                ConfiguracaoServico configuracaoServico
                    = new ConfiguracaoServico(
                    terceiro: terceiro,
                    tipoEntrada: enumTipoEntrada.GuardaCFe,
                    lstServicos: lr,
                    msgRetorno: msgRetorno,
                    versao: dadosConsulta.versao
                );
                produto = FactoryProduto.CriaProduto(TipoProduto.CFe, terceiro);
                // The XML is returned when the PDV asked for the XML or either DANFE form.
                produto.SetDevolveXmlAutorizacao(dadosConsulta.DevolveXml == true || dadosConsulta.GeraDanfe == true || dadosConsulta.GeraDanfeHTML == true);
                produto.Thread = sThread;
                produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                var context = new ContextoProduto(produto, terceiro, configuracaoServico, lr);

                retornoPadrao = context.Pesquisa_Nota(dadosConsulta);
            }
            catch (RetornoPadraoException e)
            {
                retornoPadrao = e.RetornoPadrao;
            }
            catch (TransformacaoException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + ex.Message;
            }
            catch (EntityException ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + ex;
            }
            catch (Exception ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + ex;
            }

            if (!produto.IsNullOrEmpty())
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.ConsultaCFENota, produto.IdNota);
            else
                InsereLogProcessoServidor((int)TipoProcessoServidorLog.ConsultaCFENota);

            if (bLog_Erro)
                retornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = sMensagem_Erro };

            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaCFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retornoPadrao, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.ConsultaCFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retornoPadrao, sNome_Arquivo_Log);
            return retornoPadrao;
        }

        /// <summary>
        /// Static helper that logs an authentication step for the named API with its parameters;
        /// having no instance, it computes its own thread identifier and uses an empty log file
        /// name.
        /// </summary>
        public static void GravaLogTeste(string sAPI, string sParametros)
        {
            Funcoes.GravaLog_Obrigatorio(Funcoes.IntToHex(Funcoes.Seleciona_Numero_Thread()), "Beltaro.MID6600.BO.MIDe.Implementations.NFC." + sAPI, "Autenticação", sParametros, "");
        }

        /// <summary>
        /// Records the last CF-e number and SAT series reported by the PDV for an emitter. An
        /// unknown CNPJ sets a message and skips the update; an active, valid CFe token for the
        /// emitter also skips it, without a message. Failures are reported through
        /// Mensagem_Retorno, which stays empty when the update ran or was skipped because of the
        /// token.
        /// </summary>
        public StatusSAT Atualiza_Status_CFe(StatusSAT dadosAtualizacao)
        {
            bLog_Erro = false;

            // The process-log row is written before anything else, with no note id.
            InsereLogProcessoServidor((int)TipoProcessoServidorLog.AtualizacaoStatusCFe);

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.Atualiza_Status_CFe IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosAtualizacao, sNome_Arquivo_Log);

            StatusSAT retorno = new StatusSAT();
            retorno.Mensagem_Retorno = "";

            Boolean bAutorizado = true;

            try
            {
                int iIdCadastro = 0;
                int idProduto = (int)TipoProduto.CFe;
                // A token counts only if it stays valid at least two more minutes from now.
                DateTime dtTermino = DateTime.Now.AddMinutes(2);

                using (MidCadastroRules rules = new MidCadastroRules())
                {
                    Beltaro.MID6601.BO.MidCadastroDS.MidCadastro MidCont = rules.GetEmissorCNPJ(dadosAtualizacao.CNPJ_Emissor, true);
                    if (MidCont == null)
                    {
                        bAutorizado = false;
                        retorno.Mensagem_Retorno = "CNPJ " + dadosAtualizacao.CNPJ_Emissor + " não cadastrado";
                    }
                    else
                    {
                        iIdCadastro = MidCont.IdCadastro;
                    }
                }
                if (bAutorizado)
                {
                    // Verifica se possui token disponível
                    using (MidTokenCadastroRules midTokenCadastroRules = new MidTokenCadastroRules())
                    {
                        // Matches tokens of this emitter and product that are neither inactive nor
                        // marked as inactive tokens; finding one sets bAutorizado to false, so the
                        // update below does not run.
                        var dttv = midTokenCadastroRules.GetTokensCadastro(true)
                                   .Where(f => f.IdCadastro == iIdCadastro && f.DataValidade > dtTermino && f.Inativo == false && f.TokenInativo == false && f.IdProduto == idProduto).
                                   Select(f => new { f.DataValidade }).FirstOrDefault();

                        if (!dttv.IsNullOrEmpty())
                            bAutorizado = false;
                    }
                }

                if (bAutorizado)
                {
                    using (var mapping = new MidNotaNfcRules(true))
                    {
                        mapping.Atualiza_Status_CFe_Agendamento(iIdCadastro, dadosAtualizacao.Ultimo_CFe, dadosAtualizacao.Serie_SAT);
                    }
                }
            }
            catch (Exception ex)
            {
                bLog_Erro = true;
                retorno.Mensagem_Retorno = ex.Message;
            }

            if (bLog_Erro)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.Atualiza_Status_CFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Erro", retorno, true, sNome_Arquivo_Log);
            else
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.Atualiza_Status_CFe. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retorno, sNome_Arquivo_Log);
            return retorno;
        }

        /// <summary>
        /// Lists the emitter's notes whose status changed, as id, number and series; a series of 0
        /// is passed as null to the lookup, and the result is logged before being returned.
        /// </summary>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta)
        {
            using (var mapping = new MidNotaNfcRules(true))
            {
                var notas = mapping.GetByStatusAlterado(dadosConsulta.CNPJ, dadosConsulta.serie == 0 ? (string)null : dadosConsulta.serie.ToString());

                var retorno = notas.Select(o => new NotaDetalheRetorno()
                {
                    IdNota = o.IdNota,
                    Nota = o.NfNumero,
                    Serie = o.NfSerie
                }).ToList();

                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GetByStatusAlterado. Tempo Processamento=" + Funcoes.Tempo_Processamento(dtInicio_Processamento), "Retorno ao PDV", retorno, sNome_Arquivo_Log);
                return retorno;
            }
        }

        /// <summary>
        /// Returns the user name for the "CurrentUser" header, read fresh from ServiceHelper; a
        /// missing header or any lookup failure yields null, so log lines then show "Usuário=" with
        /// nothing after it.
        /// </summary>
        private string GetNomeUsuarioLOG()
        {
            string usuario = null;
            try
            {
                if (ServiceHelper.GetHttpHeaders().ContainsKey("CurrentUser"))
                {
                    TcsUsuarioRules usuarioRules = new TcsUsuarioRules();
                    usuario = usuarioRules.GetUsuarioById(ServiceHelper.GetHttpHeaders()["CurrentUser"]);
                }
            }
            catch { }

            return usuario;
        }

        /// <summary>
        /// Maps the codes "1" to "4" to the header names CurrentCompany, AuthorizationToken,
        /// CurrentUser and AccessGroup; any other value gives an empty string.
        /// </summary>
        private string keyToString(string key)
        {
            switch (key)
            {
                case "1": return "CurrentCompany";
                case "2": return "AuthorizationToken";
                case "3": return "CurrentUser";
                case "4": return "AccessGroup";
                default: return "";
            }
        }

        /// <summary>
        /// Public one-argument form of the shared query, with the same arguments as ConsultaNFCe.
        /// </summary>
        public RetornoPadrao ConsultaNFCeGeral(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, false);
        }

        /// <summary>
        /// Public one-argument form of the query-only lookup by number, with the same arguments as
        /// ConsultaNFCeNumero.
        /// </summary>
        public RetornoPadrao ConsultaNFCeNumeroGeral(DadosConsulta dadosConsulta)
        {
            return this.ConsultaNFCeGeral(dadosConsulta, true, true);
        }

        public class Authentication_Consulta
        {
            public List<Dictionary<string, string>> AuthenticateJsonResult;
        }

        /// <summary>
        /// WebClient whose requests use timeOut, in milliseconds, as their timeout.
        /// </summary>
        private class MyWebClient : System.Net.WebClient
        {
            //set the timeout milliseconds here
            public int timeOut { get; set; }
            protected override System.Net.WebRequest GetWebRequest(Uri address)
            {
                var r = base.GetWebRequest(address);
                // Zero or a negative value leaves the request's default timeout in place.
                if (timeOut > 0)
                {
                    r.Timeout = timeOut;
                }
                return r;
            }
        }
    }
}
