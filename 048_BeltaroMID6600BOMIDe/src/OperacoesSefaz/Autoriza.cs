/*
 * Sends NF-e and NFC-e authorization lots to SEFAZ and follows each response until the note ends
 * up authorized, rejected, denied, incomplete or routed to contingency. Envia is the entry point.
 * It picks the service detail for the operation type and sends the lot, or simulates a response in
 * homologation. It records each attempt as a MID_NOTA_LOTE_MOV row and calls itself recursively
 * both to retry failures and to switch from an authorization to a receipt consultation.
 * TrataRetornoSefazEGravaTabelas turns the parsed response into note and lot updates, and
 * CNPJ_em_Contingencia moves a UF or the issuer into automatic contingency. Instance state such as
 * clsNotaLoteMov, xmlEnvioSefaz, bPrimeiro_Lote and bSimulando_106 carries over between the
 * recursive calls, and two static locks serialize the shared per-UF state across instances.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using static Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules;
using static Beltaro.MID6601.BO.Classes.MidNotaLoteRules;
using Terceiro = Beltaro.MID6600.BO.MIDe.Terceiros.DadosCadastraisTerceiro;
using MidNotaLoteMov = Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov;
using MidCadastroProduto = Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    /// <summary>
    /// Autoriza(Enviar autorizacao sincrono, Enviar autorizacao assincrono, consultar autorização)
    /// </summary>
    internal class Autoriza : AbstractEnvio, IProcessoSefaz
    {
        /// <summary>
        /// When false, the offline-contingency path returns the qrCode already in the lot XML
        /// instead of rebuilding the DANFE URL through XmlSefaz.GetUrlDanfe.
        /// </summary>
        private bool _atualizaQrCode;
        /// <summary>
        /// Set just before an authorization turns into a receipt consultation, so the recursive
        /// consultation call on this same instance still knows whether the note was in its first
        /// lot when it reaches the contingency decision in Fluxo E.
        /// </summary>
        private bool bPrimeiro_Lote;
        /// <summary>
        /// Once set by the homologation marker in xCpl, it stays true for the rest of this
        /// instance's life, so later calls also take the asynchronous path and shift the receipt
        /// number.
        /// </summary>
        private bool bSimulando_106;

        /// <summary>
        /// Static and shared by every instance. It serializes the per-UF contingency switch, which
        /// updates MidCadastroProdutoRules and the ESTADO_CONTINGENCIA_{UF} parameter together, so
        /// two threads cannot flip a UF online and offline at the same time.
        /// </summary>
        public static object lockObject = new object();
        /// <summary>
        /// Guards dic_UF_Notas_Enviadas, which is a plain Dictionary read and written from many
        /// threads during simulated communication failures.
        /// </summary>
        public static object lockObjectSimular_M0020 = new object();
        /// <summary>
        /// Per-UF counter for the simulated communication failure. The first use seeds it with
        /// Limite_Notas_Enviadas, and each send then increments it; a send throws whenever the
        /// counter is a multiple of that limit.
        /// </summary>
        private static Dictionary<string, int> dic_UF_Notas_Enviadas = new Dictionary<string, int>();

        public Autoriza(Terceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email, bool atualizaQrCode = true)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        {
            // Only the QR code flag is kept here; every other dependency goes to the base
            // constructor.
            this._atualizaQrCode = atualizaQrCode;
        }
        //==============================================================================
        //Autoriza autorizacao sincrono, assincrono ou consulta autorização intermediária
        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, System.String codigoStatus = null)
        {
            // Used only by the offline branch. Every other path builds its own return object.
            RetornoPadrao retornoPadrao;
            // Stub holding only the lot id. Status and NrRecibo are set on it later, and
            // UpdateNotaLote persists just what the flow assigns.
            MidNotaLote clsNotaLote = new MidNotaLote { IdNotaLote = idNotaLote };//NFC-e só utiliza para gravar o n recibo

            try
            {
                // Util supplies the environment checks, UF contingency lists, test switches and
                // timing values that drive the branches below.
                Util util = new Util();
                string strDatEmi;

                //1- Busca de Serviço
                MidServico clsServico = null;


                //1.1-Envio Lote(Autorizacao Síncrona)
                if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona)
                {
                    //Busca serviço MID_SERVICO_DETALHE através da chave primária(observação: Genérico)
                    clsServico = ListaServicos.FindMidServico(DadosServico.IdServDetEnvioLote);
                    //2.1 Finaliza parâmetro recebido - xmlLote
                    xmlEnvioSefaz = xmlLote;
                }

                //1.2-Envio Lote(Autorizacao Contingência)
                if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia)
                {
                    //Busca serviço MID_SERVICO_DETALHE através da chave primária(observação: Genérico)
                    clsServico = ListaServicos.FindMidServico(DadosServico.IdServDetEnvioLoteContingencia);
                    //2.2 Finaliza parâmetro recebido - xmlLote
                    xmlEnvioSefaz = xmlLote;
                }

                //1.3-Envio Lote(Consulta autorização assincrona)
                if (enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoAssincrona)
                {
                    //Busca serviço MID_SERVICO_DETALHE através da chave primária(observação: Genérico)
                    clsServico = ListaServicos.FindMidServico(DadosServico.IdServDetConsultaEnvioLote);

                    // A consultation call gets the consultation XML in xmlLote, so xmlEnvioSefaz
                    // is reloaded from the stored distribution XML only when it is empty.
                    // Otherwise it still holds the authorization lot from the earlier step, which
                    // is where dhEmi and the key are read from.
                    if (xmlEnvioSefaz.IsNullOrEmpty())
                        xmlEnvioSefaz = OperacoesProduto.BuscaXmlDistribuicao();
                }

                //1.4-Envio Lote(Consulta autorização em contingência)
                if (enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoContingencia)
                {
                    //Busca serviço MID_SERVICO_DETALHE através da chave primária(observação: Genérico)
                    clsServico = ListaServicos.FindMidServico(DadosServico.IdServDetConsultaEnvioLoteContingencia);

                    // Same reuse as the asynchronous consultation: the original lot XML is kept
                    // whenever xmlEnvioSefaz already holds one.
                    if (xmlEnvioSefaz.IsNullOrEmpty())
                        xmlEnvioSefaz = OperacoesProduto.BuscaXmlDistribuicao();
                }


                //2.1- Busca Data na String do XML
                strDatEmi = utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "dhEmi");
                // Falls back to dEmi when the XML has no dhEmi tag. strDatEmi is used later only
                // to build the consultation lot and the contingency processing.
                if (utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "dhEmi").IsNullOrEmpty())
                    strDatEmi = utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "dEmi");



                //3.1- Busca de parâmetros de URLs NFE/NFCE
                MidStatusSefaz clsStatusMidSefaz = new MidStatusSefaz();

                //3- Se for xmlSefaz for nulo procurar na produção --> else se for contingência	

                var xmlSefaz =
                    new XmlSefaz(Terceiro.LxAmbiente.ToString(), OperacoesProduto.TipoProduto);

                //OFF-LINE
                if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona && utiltransfomadores.GetConteudoTag(xmlLote, "tpEmis") == "9")
                {
                    // The hash case depends on the issuer's UF and has to be set before
                    // GetUrlDanfe is called below.
                    xmlSefaz.bHashQRCodeUpper = util.HashQRCodeCaixaAlta(Terceiro.SiglaUF);

                    // A synchronous lot with tpEmis 9 is not sent at all. The note is reported as
                    // included for contingency, and the key, the contingency time and the
                    // justification are copied from the lot itself.
                    retornoPadrao = MensagemRetorno.RetornoPadrao(StatusMID.NotaIncluidaParaContingencia);
                    // The infNFe Id attribute is the access key prefixed with "NFe", so removing
                    // that prefix leaves the bare key. The same extraction is repeated wherever
                    // chNFe is filled below.
                    retornoPadrao.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlLote, "infNFe"), "Id").Replace("NFe", "");
                    retornoPadrao.dhRetorno = utiltransfomadores.GetConteudoTag(xmlLote, "dhCont");
                    retornoPadrao.xMotivo = utiltransfomadores.GetConteudoTag(xmlLote, "xJust");
                    // The contingency service detail supplies both the initial DANFE URL and the
                    // schema version for the distribution XML.
                    clsServico = ListaServicos.FindMidServico(DadosServico.IdServDetEnvioLoteContingencia);

                    var utilComunicacao = new UtilComunicacao();

                    if (!_atualizaQrCode)
                    {
                        retornoPadrao.xUrlDanfe = utiltransfomadores.GetConteudoTag(xmlLote, "qrCode");
                    }
                    else
                    {
                        retornoPadrao.xUrlDanfe =
                            xmlSefaz.GetUrlDanfe(xmlLote, Terceiro.IdTokenGov.Value, Terceiro.Token,
                                util.GetUrlInicialDanfe(Terceiro.LxAmbiente, clsServico), xmlSefaz.bHashQRCodeUpper);
                    }

                    // The compressed distribution XML is returned only when the product asks for
                    // it; null is passed as the protocol because no SEFAZ response exists.
                    if (OperacoesProduto.GetDevolveXmlAutorizacao())
                    {
                        retornoPadrao.XmlCompactado =
                            utilComunicacao.EncodeToZIP(xmlSefaz.TransformarXmlDistribuicaoAutorizacao(xmlLote,
                                null,
                                clsServico.VersaoSchema));
                    }

                    // Persists the QR code URL before returning, so the note keeps the URL that
                    // was reported to the caller.
                    OperacoesProduto.AtualizaQrCode(retornoPadrao.xUrlDanfe);
                    OperacoesProduto.SalvaMidNotaEspecifica();

                    return retornoPadrao;
                }

                // Throws when no service matched the operation type (clsServico is still null),
                // and the outer catch turns that into M9999.
                int idServicoDetalhe = clsServico.IdServicoDetalhe.Value;

                //4- Processo de envio
                //4.1 - Cria registro de MID_NOTA_LOTE_MOV
                if ((clsServico.EnvioQtde == 0 ? 1 : clsServico.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    // clsNotaLoteMov is instance state. It is null on the first call and after
                    // Fluxo A resets it, and otherwise it holds the incremented attempt created by
                    // the previous failing call.
                    if (clsNotaLoteMov == null)
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote);

                    // The attempt is inserted before sending, so a failure mid-send still leaves a
                    // row that the catch below can update to ERRO_ENVIO.
                    InsertNotaLoteMov(clsNotaLoteMov); //insere dados		

                    string xmlRetorno = "";
                    // Together with bValida_Schema these let the do-while below resend at most
                    // once, and only after a schema rejection.
                    bool bPrimeiro_Envio = true;
                    bool bValida_Schema = true;

                    try
                    {

                        //Envia xml para SEFAZ
                        int iQtdeEnvio = 0;
                        string msgErro_Validacao;

                        // Test status codes are honoured only in homologation. In any other
                        // environment codigoStatus is cleared, so a real send always happens.
                        if (!util.Ambiente_Homologacao())
                            codigoStatus = "";

                        // Also hit on retries after an "unknown" network error in contingency,
                        // where xmlLote is blanked on purpose so that the remaining attempts fail
                        // here without reaching SEFAZ.
                        if (xmlLote.IsNullOrEmpty())
                            throw new Exception("XML não foi encontrado");

                        #region "Simular_Falha_Comunicacao(COMPLETO) (somento envio) - Testes na Varejo"

                        // Simulated failure applies only to real synchronous sends in
                        // homologation, and only for UFs that Simular_Falha_Comunicacao enables.
                        if (util.Ambiente_Homologacao() && codigoStatus.IsNullOrEmpty() && enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona &&
                            util.Simular_Falha_Comunicacao(Terceiro.SiglaUF))
                        {
                            lock (lockObjectSimular_M0020)
                            {
                                int iQtde = -1;

                                try
                                {
                                    // A missing key throws KeyNotFoundException, so the catch
                                    // registers the UF with -1 and iQtde stays -1.
                                    iQtde = dic_UF_Notas_Enviadas[Terceiro.SiglaUF];
                                }
                                catch
                                {
                                    dic_UF_Notas_Enviadas.Add(Terceiro.SiglaUF, -1);
                                }

                                // A first-time UF is seeded with the limit itself. Example with a
                                // limit of 5: the counter becomes 5, and the increments give 6, 7,
                                // 8, 9 and 10, so the fifth send throws and every fifth send after
                                // that does as well.
                                if (iQtde == -1)
                                    dic_UF_Notas_Enviadas[Terceiro.SiglaUF] = util.Limite_Notas_Enviadas(Terceiro.SiglaUF);

                                dic_UF_Notas_Enviadas[Terceiro.SiglaUF] = dic_UF_Notas_Enviadas[Terceiro.SiglaUF] + 1;

                                if (dic_UF_Notas_Enviadas[Terceiro.SiglaUF] % util.Limite_Notas_Enviadas(Terceiro.SiglaUF) == 0)
                                {
                                    // The exception is caught by the retry catch below, so the
                                    // simulated failure goes through the normal retry and
                                    // contingency handling.
                                    throw new Exception("Simulando Falha de Comunicação com a UF " + Terceiro.SiglaUF);
                                }
                            }
                        }

                        #endregion

                        // Normally runs once. A second pass happens only when a first
                        // authorization got cStat 215 or 225 and the rebuilt NFe validates cleanly
                        // against the schema.
                        do
                        {
                            // Counts passes of this loop only; it is separate from the QtdeEnvio
                            // retry counter.
                            iQtdeEnvio++;

                            //# Enviar Normal #################################
                            if (string.IsNullOrWhiteSpace(codigoStatus))
                            {
                                //Envio SEFAZ
                                xmlRetorno = EnviaSEFAZ(enumTipoOperacao, xmlLote, clsServico, idNota);

                                #region "Simular_Falha_Comunicacao(COMPLETO) (somento envio) - Ok recebido mas Demora pra responder - Testes na Varejo"

                                if (util.Ambiente_Homologacao() && enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona)
                                {
                                    // Holds the thread for Forcar_Timeout seconds after a real
                                    // response, so homologation can imitate a slow SEFAZ.
                                    Thread.Sleep((util.Forcar_Timeout(Terceiro.SiglaUF)) * 1000);
                                }

                                #endregion
                            }
                            else
                            {
                                // M0020 makes the test flow throw, which exercises the same catch
                                // as a real communication failure.
                                if (codigoStatus == "M0020")
                                    throw new Exception($"Teste Fim a Fim - Erro {codigoStatus}");

                                // Any other test code is turned into a synthetic SEFAZ response
                                // carrying that status; the flag passed is whether LxAmbiente
                                // equals 2.
                                xmlRetorno = GeraXmlRetornoDefault(enumTipoOperacao, codigoStatus, Terceiro.LxAmbiente == 2, 0, "");
                            }

                            if (util.Ambiente_Homologacao() && xmlLote.Contains("<xCpl>TESTE PROTOCOLO INEXISTENTE</xCpl>"))
                            {
                                // Marks this instance so Fluxo A forces the asynchronous path and
                                // alters the receipt number before the consultation is built.
                                bSimulando_106 = true;
                            }

                            //Salva conteúdo do envio e retorno
                            Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Autoriza.Envia", "ID_NOta=" + idNota.ToString() + " Retorno Sefaz", xmlRetorno, OperacoesProduto.Nome_Arquivo_Log);

                            #region "Revalida XML quando houve falha de schema na primeira validação do xml"

                            // Leaves the loop unless this is the first pass of a synchronous or
                            // contingency authorization that got a non-empty response with cStat
                            // 215 or 225.
                            if (iQtdeEnvio > 1
                                || (enumTipoOperacao != TipoOperacaoEnum.AutorizacaoSincrona
                                    && enumTipoOperacao != TipoOperacaoEnum.AutorizacaoContingencia)
                                || xmlRetorno.IsNullOrEmpty()
                                || (utiltransfomadores.GetConteudoTag(xmlRetorno, "cStat") != "215"
                                    && utiltransfomadores.GetConteudoTag(xmlRetorno, "cStat") != "225"))
                            {
                                break;
                            }

                            if (bPrimeiro_Envio)
                            {
                                bPrimeiro_Envio = false;
                                // Validar_Schema is read once per call; a false value stops any
                                // resend.
                                bValida_Schema = util.Validar_Schema(OperacoesProduto.TipoProduto.GetHashCode());
                            }

                            // Without schema revalidation the schema rejection is handled as a
                            // normal response below.
                            if (!bValida_Schema)
                                break;

                            //Reenvia somente se o xml for válido no schema
                            string xmlTemp = utiltransfomadores.RetornarConteudoEntre(xmlLote, "<NFe", "</infNFe>") + "</infNFe></NFe>";
                            msgErro_Validacao = utiltransfomadores.Valida_Schema_NFCe(xmlTemp, "");

                            #endregion
                        }
                        while (string.IsNullOrEmpty(msgErro_Validacao));

                    }
                    catch (Exception ex)
                    {
                        //Grava erro de processo
                        string ErroProcesso = ex.Message;
                        // Caps the stored error text at 3500 characters.
                        if ((ErroProcesso.Length > 3500))
                            ErroProcesso = ErroProcesso.Left(3500);

                        // Closes the current attempt as ERRO_ENVIO with M9999 before a new attempt
                        // is created.
                        clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", ErroProcesso);

                        Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Autoriza.Envia", "Atualiza Status(ERRO_ENVIO M9999) em MID_NOTA_LOTE_MOV - "
                                            + "idNota=" + idNota + " IdNotaLoteMov=" + clsNotaLoteMov.IdNotaLoteMov.ToString(), ex.ToString(), true, OperacoesProduto.Nome_Arquivo_Log);
                        UpdateNotaLoteMov(clsNotaLoteMov);

                        //Incrementa
                        clsNotaLoteMov = CriaMidNotaLoteMov(clsNotaLoteMov.QtdeEnvio + 1, clsNotaLote.IdNotaLote, "M9999", ErroProcesso);


                        //NFCe							
                        if (OperacoesProduto.TipoProduto == TipoProduto.NFCe)
                        {

                            // For an NFC-e the switch to contingency is offered only on the first
                            // lot of a synchronous authorization; later lots keep retrying.
                            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona && this.Primeiro_Lote(idNota))
                            {

                                TcsParametrosRules clsTcsParametrosRules = new TcsParametrosRules();

                                try
                                {
                                    // Contingency is offered only when the error message
                                    // qualifies, and either the UF allows NFC-e contingency or,
                                    // failing that, the issuer's CNPJ has EPEC enabled.
                                    if (util.Permite_Salvar_Contingencia_Mensagem(ex.Message))
                                    {
                                        bool bPermite_EPEC = false;
                                        bool bNFCE_Em_Contigencia = util.UF_Permite_Contingencia(Terceiro.Emissor.Uf);
                                        if (bNFCE_Em_Contigencia == false)
                                        {
                                            bPermite_EPEC = clsTcsParametrosRules.Permite_EPEC(Terceiro.Emissor.CnpjCpf);
                                        }

                                        if (bNFCE_Em_Contigencia || bPermite_EPEC)
                                        {
                                            OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                                            OperacoesProduto.SalvaMidNotaEspecifica();

                                            // Returns without further retries. The attempt created
                                            // above is left un-inserted, and the note is marked
                                            // REJEITADO so the caller can reissue it in
                                            // contingency.
                                            return MensagemRetorno.RetornoPadrao(StatusMID.Gerar_em_Contingecia);

                                        }
                                    }
                                }
                                finally
                                {
                                    // The parameter rules object is disposed whether or not the
                                    // contingency check throws.
                                    if (clsTcsParametrosRules != null)
                                        clsTcsParametrosRules.Dispose();
                                }
                            }

                            //Quando der excessão 112 Rede - Altera xmlLote para "" para processo de contingência não enviar nada para SEFAZ
                            //OBS: Esta ação somente deve ocorrer quando o envio for "AutorizacaoContingencia"
                            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia && ex.Message.Contains("unknown"))
                            {
                                // The blanked XML makes each remaining recursive attempt throw at
                                // the empty-XML check, so the retries run out without contacting
                                // SEFAZ and the final else branch processes the contingency.
                                xmlLote = "";
                            }
                        }

                        //Tempo de espera 
                        if ((clsServico.EnvioQtde == 0 ? 1 : clsServico.EnvioQtde) >= clsNotaLoteMov.QtdeEnvio)
                            Thread.Sleep(clsServico.EnvioIntervalo * 1000);

                        // Retries by recursion with the same arguments. The incremented
                        // clsNotaLoteMov held by the instance is what advances the counter.
                        return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao, idNotaCC, codigoStatus);
                    }

                    //Verifica se reenvia consulta autorização
                    if (enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoAssincrona ||
                        enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoContingencia)
                    {
                        //Se for condição de refazer, então chama novamente a consulta recibo
                        if (RefazConsultaAutorizacao(ref clsStatusMidSefaz, xmlRetorno))
                        {
                            // The current attempt is closed as ERRO_ENVIO with the status SEFAZ
                            // returned, and the next attempt count is prepared, so repeated
                            // queries also stop once EnvioQtde is exceeded.
                            clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), clsStatusMidSefaz.CodStatusSefaz, clsStatusMidSefaz.DescrStatusSefaz, xmlRetorno); //Registro veio com algum problema.
                            //INSERT 
                            UpdateNotaLoteMov(clsNotaLoteMov);
                            //Incrementa
                            clsNotaLoteMov = CriaMidNotaLoteMov(clsNotaLoteMov.QtdeEnvio + 1, clsNotaLote.IdNotaLote, clsStatusMidSefaz.CodStatusSefaz, clsStatusMidSefaz.DescrStatusSefaz);


                            // The query is repeated after EnvioIntervalo seconds. This call passes
                            // the same idNotaCC and codigoStatus on to the repeated query.
                            Thread.Sleep(clsServico.EnvioIntervalo * 1000);
                            return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao, idNotaCC, codigoStatus);
                        }
                    }

                    // Parses the lot-level response and fills clsStatusMidSefaz through the ref
                    // argument; every flag tested below (IndicaAprovado, IndicaContingencia and so
                    // on) comes from this call or is refreshed later in
                    // TrataRetornoSefazEGravaTabelas.
                    RetornoPadrao clsRetornoPadrao = MensagemRetorno.XmlToRetornoPadrao(xmlRetorno, ref clsStatusMidSefaz);

                    //Atualiza retorno na nota
                    clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ENVIO_CONFIRMADO.Value), clsStatusMidSefaz.CodStatusSefaz, clsStatusMidSefaz.DescrStatusSefaz, xmlRetorno);

                    //Verifica se tem número de recibo e atualiza registro MID_NOTA_LOTE
                    string strRecibo = utiltransfomadores.GetConteudoTag(xmlRetorno, "nRec");
                    // A receipt number means SEFAZ accepted the lot for asynchronous processing.
                    // It is saved on the lot stub and also drives Fluxo A.
                    if (!strRecibo.IsNullOrEmpty())
                        clsNotaLote.NrRecibo = strRecibo;


                    #region "Fluxo B - SEFAZ fora de contingência - Retorna UF para on-line"
                    // The online check runs for contingency sends, for NF-e synchronous sends, and
                    // for synchronous sends from UFs without NFC-e contingency.
                    if ((enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia)
                        ||
                        (OperacoesProduto.TipoProduto == TipoProduto.NFe && enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona)
                        ||
                        ((util.UF_Permite_Contingencia(Terceiro.Emissor.Uf) == false) && enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona)
                        )
                    {
                        List<string> lSefazEmContigencia_ComAutomatica = util.GetStatusSefazContingenciaUF();

                        // A status outside the UF-contingency list means SEFAZ answered normally,
                        // so a UF flagged as in contingency is switched back online.
                        if (!lSefazEmContigencia_ComAutomatica.Any(o => o.Equals(clsStatusMidSefaz.CodStatusSefaz)))
                        {
                            TcsParametrosRules clsTcsParametrosRules = new TcsParametrosRules();

                            try
                            {
                                var parametroValor = clsTcsParametrosRules.Parametro($"ESTADO_CONTINGENCIA_{Terceiro.SiglaUF}");
                                // Only acts when ESTADO_CONTINGENCIA_{UF} exists and holds true.
                                // The product registrations are moved online and the flag is
                                // cleared under the shared lock, so CNPJ_em_Contingencia cannot
                                // interleave.
                                if (parametroValor != null && Convert.ToBoolean(parametroValor.ValorParametro))
                                {
                                    lock (lockObject)
                                    {
                                        new MidCadastroProdutoRules().AtualizaParaOnlinePorUF(Terceiro.SiglaUF, (int)OperacoesProduto.TipoProduto);
                                        clsTcsParametrosRules.Atualiza_Parametro(parametroValor.IdParametroValor, false.ToString());
                                    }
                                }
                            }
                            finally
                            {
                                if (clsTcsParametrosRules != null)
                                    clsTcsParametrosRules.Dispose();
                            }
                        }
                    }
                    #endregion

                    #region "Fluxo A - Com continuação de consulta..."
                    // The service detail decides whether a receipt has to be followed by a
                    // consultation; the homologation marker forces that path.
                    bool bIndicaAssincrono = clsServico.IndicaAssincrono;
                    if (bSimulando_106)
                        bIndicaAssincrono = true;

                    if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona
                        || enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia)
                    {
                        // Without a receipt, or for a synchronous service, the response is final
                        // and goes straight to TrataRetornoSefazEGravaTabelas.
                        if (bIndicaAssincrono && !strRecibo.IsNullOrEmpty())
                        {
                            if (bSimulando_106)
                                strRecibo = (long.Parse(strRecibo) + 333L).ToString();

                            UpdateNotaLoteMov(clsNotaLoteMov);

                            // A contingency send waits in AGUARDANDO_RETORNO_CONTINGENCIA and a
                            // normal one in AGUARDANDO_AUTORIZACAO until the consultation settles
                            // the note.
                            OperacoesProduto.AtualizaLxStatusNota(enumTipoOperacao != TipoOperacaoEnum.AutorizacaoSincrona
                                ? Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value)
                                : Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value));
                            // The lot XML is stored before the consultation so the note keeps its
                            // distribution XML even if the consultation fails.
                            OperacoesProduto.AtualizaXmlDistribuicaoAutorizacao(clsServico, xmlLote, null);
                            OperacoesProduto.SalvaMidNotaEspecifica();

                            bPrimeiro_Lote = Primeiro_Lote(idNota);

                            //Cria lote de consulta do recibo
                            MidServico clsServicoConsulta = ListaServicos.FindMidServico(enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona
                                ? DadosServico.IdServDetConsultaEnvioLote
                                : DadosServico.IdServDetConsultaEnvioLoteContingencia);
                            // The consultation uses the consultation service matching the original
                            // mode, and its own schema version and interval.
                            string xmlConsulta = xmlSefaz.TransformarConsultaLote(strRecibo, clsServicoConsulta.VersaoSchema);

                            // Waits the consultation service's interval before querying the
                            // receipt, before the consultation lot is even created.
                            Thread.Sleep(clsServicoConsulta.EnvioIntervalo * 1000);

                            // The consultation gets its own lot in EM_PROCESSAMENTO, and the
                            // authorization lot is finalized right after.
                            MidNotaLote clsNotaLoteConsulta = CriaMidNotaLote(idNota, strDatEmi, clsServicoConsulta.IdServicoDetalhe.Value, Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), xmlConsulta, null);
                            InsertNotaLote(clsNotaLoteConsulta);

                            //Atualiza status do lote para Finalizado.
                            clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                            UpdateNotaLote(clsNotaLote);

                            // Reset so the consultation call starts its own attempt count at 1
                            // instead of inheriting this lot's movement.
                            clsNotaLoteMov = null;

                            // Switches to the matching consultation type: synchronous becomes
                            // asynchronous consultation, and contingency becomes contingency
                            // consultation.
                            enumTipoOperacao = enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona
                                ? TipoOperacaoEnum.ConsultaAutorizacaoAssincrona
                                : TipoOperacaoEnum.ConsultaAutorizacaoContingencia;

                            // Only the NFC-e call passes idNotaCC on. Neither call passes
                            // codigoStatus, so the consultation always queries SEFAZ even when a
                            // test code was given.
                            if (OperacoesProduto.TipoProduto == TipoProduto.NFCe)
                                return Envia(idNota, clsNotaLoteConsulta.IdNotaLote, xmlConsulta, enumTipoOperacao, idNotaCC);

                            return Envia(idNota, clsNotaLoteConsulta.IdNotaLote, xmlConsulta, enumTipoOperacao);
                        }
                    }
                    #endregion

                    //Registro veio com algum problema.
                    RetornoPadrao clsR = TrataRetornoSefazEGravaTabelas(ref enumTipoOperacao, idNota, xmlEnvioSefaz, clsNotaLoteMov, Email, idNotaCC, clsServico, ref clsStatusMidSefaz, clsNotaLote, xmlRetorno, ref clsRetornoPadrao);

                    // A rejection may carry no key, so it is read from the lot's infNFe Id.
                    if (clsR.chNFe.IsNullOrEmpty())
                        clsR.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "infNFe"), "Id").Replace("NFe", "");

                    #region "Fluxo E - Falha no envio - Problemas de Schema e outros tipo 656 e 999 - Ajustar para fim de contingência"
                    //NFCe
                    if (OperacoesProduto.TipoProduto == TipoProduto.NFCe)
                    {
                        // Fluxo E covers NFC-e notes whose status is not approved.
                        if (!clsStatusMidSefaz.IndicaAprovado) //Tratamento de dados com falha no xml - reprocessar para contingência
                        {
                            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona)
                            {
                                //Verifica se xRej se adequa com os códigos de contigência para colocar no fluxo para consultar recibo e tentar novamente até normalizar.
                                List<string> listSefazEmContingencia = new List<string>();
                                // Two lists: one with only the UF-contingency codes, and one that
                                // adds the automatic end-of-contingency codes. Only the second
                                // decides whether the CNPJ check below runs.
                                List<string> lSefazEmContigencia_ComAutomatica = new List<string>();

                                //Busca os UF
                                foreach (string s in util.GetStatusSefazContingenciaUF())
                                {
                                    lSefazEmContigencia_ComAutomatica.Add(s);
                                    listSefazEmContingencia.Add(s);
                                }

                                //Busca os Códigos de Fim de Contigência
                                foreach (string s in util.GetCodigos_Contingencia_Automatica())
                                    lSefazEmContigencia_ComAutomatica.Add(s);

                                // Distinct drops codes present in both sources; membership is then
                                // tested with Any.
                                lSefazEmContigencia_ComAutomatica = lSefazEmContigencia_ComAutomatica.Distinct().ToList();


                                bool bExibe_Retorno_Padrao = true;
                                // When the code is one of these, CNPJ_em_Contingencia is called
                                // with true. It may switch the whole UF to contingency but never
                                // updates the product registration from here.
                                if (lSefazEmContigencia_ComAutomatica.Any(o => o.Equals(clsR.cStat)))
                                {
                                    bool bCNPJ_Em_Contingencia = CNPJ_em_Contingencia(clsR.cStat, clsR.xMotivo, true);
                                    // Issuer cannot go to contingency: the note becomes
                                    // incomplete, the lot is updated, and the cStat 280–299
                                    // handling below is skipped.
                                    if (bCNPJ_Em_Contingencia == false) //Independente de qual UF do CNPJ do cliente o mesmo não permite entrar em contigência (NCE ou EPEC)
                                    {
                                        clsR = AtualizaNotaProcessoIncompleto(enumTipoOperacao, xmlLote, clsServico);
                                        UpdateNotaLote(clsNotaLote);

                                        bExibe_Retorno_Padrao = false;
                                    }

                                    // The cached first-lot flag is used when this call is the
                                    // consultation that follows an asynchronous authorization;
                                    // otherwise the flag is recomputed.
                                    if ((bPrimeiro_Lote || Primeiro_Lote(idNota)))
                                    {
                                        if (bCNPJ_Em_Contingencia)
                                        {
                                            // Only the UF-contingency codes mark the note
                                            // REJEITADO with the SEFAZ status, but every case in
                                            // this block returns Gerar_em_Contingecia.
                                            if (listSefazEmContingencia.Any(o => o.Equals(clsR.cStat)))
                                            {
                                                OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                                                OperacoesProduto.AtualizaCodStatusDescrStatus(clsRetornoPadrao.cStat, clsRetornoPadrao.xMotivo);
                                                OperacoesProduto.SalvaMidNotaEspecifica();
                                            }

                                            return MensagemRetorno.RetornoPadrao(StatusMID.Gerar_em_Contingecia);
                                        }
                                    }

                                }

                                // cStat 280 to 299 (for example "285") makes the note incomplete
                                // instead of rejected, per the comment on this line; int.Parse
                                // expects a numeric cStat here.
                                if (bExibe_Retorno_Padrao && int.Parse(clsR.cStat) >= 280 && int.Parse(clsR.cStat) <= 299)//A declaração prestada não atende a todas as exigências da legislação tributária vigente.
                                {
                                    clsR = AtualizaNotaProcessoIncompleto(enumTipoOperacao, xmlLote, clsServico);
                                    UpdateNotaLote(clsNotaLote);
                                }
                            }
                            else if (enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoAssincrona)
                            {
                                // cStat 656 during an asynchronous consultation marks the note
                                // PROCESSO_INCOMPLETO first, then processes it as contingency or
                                // as incomplete depending on tpEmis.
                                if ((clsR != null) && clsR.cStat.Equals("656"))
                                {
                                    //Quando for SCAN, mudar status da nota.
                                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));
                                    OperacoesProduto.SalvaMidNotaEspecifica();

                                    String sTipoEmis = utiltransfomadores.GetConteudoTag(xmlLote, "tpEmis");
                                    if (sTipoEmis == "4")
                                    {
                                        // tpEmis 4 lots go through contingency processing, with
                                        // the operation given as AutorizacaoContingencia.
                                        clsR = AtualizaNotaProcessoContingencia(TipoOperacaoEnum.AutorizacaoContingencia, idNota, xmlLote, clsNotaLoteMov, strDatEmi, clsServico, xmlSefaz, ref clsNotaLote, true);
                                    }
                                    else
                                    {
                                        clsR = AtualizaNotaProcessoIncompleto(enumTipoOperacao, xmlLote, clsServico);
                                        UpdateNotaLote(clsNotaLote);
                                    }
                                }
                                else if ((int.Parse(clsR.cStat) >= 280 && int.Parse(clsR.cStat) <= 299) || (clsR.cStat == "223"))
                                {
                                    clsR = AtualizaNotaProcessoIncompleto(enumTipoOperacao, xmlLote, clsServico);
                                    UpdateNotaLote(clsNotaLote);
                                }
                            }

                            #region "Fluxo C - Envio com SEFAZ em contigência"
                            // Fluxo C applies to a synchronous send whose status flags contingency
                            // and whose code is also in the UF-contingency list.
                            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona && clsStatusMidSefaz.IndicaContingencia)
                            {
                                List<string> lSefazEmContigencia_ComAutomatica = util.GetStatusSefazContingenciaUF();
                                if (lSefazEmContigencia_ComAutomatica.Any(o => o.Equals(clsStatusMidSefaz.CodStatusSefaz)))
                                {
                                    String sTipoEmis = utiltransfomadores.GetConteudoTag(xmlLote, "tpEmis");
                                    if (sTipoEmis == "4")
                                    {
                                        clsR = AtualizaNotaProcessoContingencia(TipoOperacaoEnum.AutorizacaoContingencia, idNota, xmlLote, clsNotaLoteMov, strDatEmi, clsServico, xmlSefaz, ref clsNotaLote, true);
                                    }
                                    else
                                    {
                                        clsR = AtualizaNotaProcessoIncompleto(enumTipoOperacao, xmlLote, clsServico);
                                        UpdateNotaLote(clsNotaLote);
                                    }
                                }
                            }
                            #endregion

                            #region "Fluxo D - Servico Paralisado por um tempo... Colocar nota em espera durante um tempo para Cosultar Status até o ambiente normalizar de novo."

                            // A contingency send answered with 999 is held for 10 minutes as
                            // AGUARDANDO_PROCESSAMENTO, except when the reason mentions ISSQN.
                            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia && clsR.cStat == "999" && !clsR.xMotivo.ToUpper().Contains("SUJEITO AO ISSQN"))
                            {
                                //NEC - Serviço paralizado momentaneamente
                                clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                                clsNotaLote.DataLote = DateTime.Now.AddMinutes(10);
                                UpdateNotaLote(clsNotaLote);
                            }

                            // When the same lot also matches the UF or service-paralysed codes,
                            // DataLote is overwritten with Tempo_Servico_Paralisado minutes and
                            // the note is set to ENVIAR_PARA_CONTINGENCIA.
                            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia && !clsStatusMidSefaz.IndicaAprovado)
                            {
                                //Verifica se xRej se adequa com os códigos de contigência para colocar no fluxo para consultar recibo e tentar novamente até normalizar.
                                List<string> lSefazEmContigencia_ComAutomatica = new List<string>();

                                //Busca os UF
                                foreach (string s in util.GetStatusSefazContingenciaUF())
                                    lSefazEmContigencia_ComAutomatica.Add(s);

                                //Busca os Códigos para tentar baixar os lotes
                                foreach (string s in util.GetCodigos_Servico_Paralisado())
                                    lSefazEmContigencia_ComAutomatica.Add(s);

                                lSefazEmContigencia_ComAutomatica = lSefazEmContigencia_ComAutomatica.Distinct().ToList();

                                // List.Contains on strings compares values, so this is the same
                                // test as the Any calls above.
                                if (lSefazEmContigencia_ComAutomatica.Contains(clsR.cStat))
                                {
                                    int iTempo_Servico_Paralisado = util.Tempo_Servico_Paralisado();

                                    clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                                    clsNotaLote.DataLote = DateTime.Now.AddMinutes(iTempo_Servico_Paralisado);
                                    UpdateNotaLote(clsNotaLote);

                                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value));
                                    OperacoesProduto.SalvaMidNotaEspecifica();
                                }
                            }

                            #endregion
                        }
                    }
                    #endregion

                    // Applies to NF-e and NFC-e alike: a 999 on a synchronous authorization or an
                    // asynchronous consultation leaves the note PROCESSO_INCOMPLETO.
                    if (clsR.cStat == "999")
                    {
                        if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona || enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoAssincrona)
                        {
                            //cStat = 999 – Retorno de Rejeição com este código indica um problema de não conformidade do layout ou no preenchimento do XML que não permitiu o processamento;
                            OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));
                            OperacoesProduto.SalvaMidNotaEspecifica();
                        }
                    }

                    return clsR;
                }
                else //Envio Lote já feito na rotina
                {

                    //Atualiza status do lote para Finalizado.
                    clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                    // Reached once the attempt counter exceeds EnvioQtde. No send happens; the lot
                    // is closed and the note's outcome is decided from tpEmis and the operation.
                    UpdateNotaLote(clsNotaLote);

                    String sTipoEmis = utiltransfomadores.GetConteudoTag(xmlLote, "tpEmis");

                    RetornoPadrao clsRetornoPadrao = null;

                    switch (enumTipoOperacao)
                    {
                        case TipoOperacaoEnum.AutorizacaoSincrona:
                            // A normal synchronous lot with tpEmis 4 is processed as contingency
                            // authorization, and any other lot becomes incomplete.
                            if (sTipoEmis == "4")
                            {
                                clsRetornoPadrao = AtualizaNotaProcessoContingencia(TipoOperacaoEnum.AutorizacaoContingencia, idNota, xmlLote, clsNotaLoteMov, strDatEmi, clsServico, xmlSefaz, ref clsNotaLote, true);
                            }
                            else
                            {
                                clsRetornoPadrao = AtualizaNotaProcessoIncompleto(enumTipoOperacao, xmlLote, clsServico);
                            }
                            break;

                        case TipoOperacaoEnum.ConsultaAutorizacaoAssincrona:
                            if (sTipoEmis == "4")
                            {
                                // An asynchronous consultation of a tpEmis 4 lot continues as
                                // contingency consultation.
                                clsRetornoPadrao = AtualizaNotaProcessoContingencia(TipoOperacaoEnum.ConsultaAutorizacaoContingencia, idNota, xmlLote, clsNotaLoteMov, strDatEmi, clsServico, xmlSefaz, ref clsNotaLote, true);
                            }
                            else
                            {
                                clsRetornoPadrao = AtualizaNotaProcessoIncompleto(enumTipoOperacao, xmlLote, clsServico);
                            }
                            break;

                        case TipoOperacaoEnum.AutorizacaoContingencia:
                            // Contingency operations always go to contingency processing, but they
                            // pass false in the last argument where the normal operations above
                            // pass true.
                            clsRetornoPadrao = AtualizaNotaProcessoContingencia(enumTipoOperacao, idNota, xmlLote, clsNotaLoteMov, strDatEmi, clsServico, xmlSefaz, ref clsNotaLote, false);
                            break;

                        case TipoOperacaoEnum.ConsultaAutorizacaoContingencia:
                            clsRetornoPadrao = AtualizaNotaProcessoContingencia(enumTipoOperacao, idNota, xmlLote, clsNotaLoteMov, strDatEmi, clsServico, xmlSefaz, ref clsNotaLote, false);
                            break;
                    }

                    if (clsRetornoPadrao != null)
                    {
                        // The key is filled only when xmlEnvioSefaz has content, because the
                        // extraction reads it directly.
                        if (clsRetornoPadrao.chNFe.IsNullOrEmpty() && !xmlEnvioSefaz.IsNullOrEmpty())
                            clsRetornoPadrao.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "infNFe"), "Id").Replace("NFe", "");

                        return clsRetornoPadrao;
                    }
                    else//Quando retorno não atualiza tabelas, deve retornar o MID_NOTA_LOTE_MOV acima.
                    {
                        // With no result from the processing calls, the code and text of the last
                        // movement record are reported instead.
                        clsRetornoPadrao = MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
                        if (clsRetornoPadrao.chNFe.IsNullOrEmpty())
                            clsRetornoPadrao.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "infNFe"), "Id").Replace("NFe", "");
                        return clsRetornoPadrao;
                    }

                }


            }
            catch (System.Data.EntityException ex)
            {
                // A database error is only logged and reported as M9999. No table is touched,
                // because those updates would need the same database.
                Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Autoriza.Envia", "Erro", MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString(), true, OperacoesProduto.Nome_Arquivo_Log);

                return new RetornoPadrao()
                {
                    chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "infNFe"), "Id").Replace("NFe", ""),
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString()
                };
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Autoriza.Envia", "Erro", MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString(), true, OperacoesProduto.Nome_Arquivo_Log);

                bool bErro_Atualiza_Nota_Lote_Mov = false;
                try
                {
                    // Each recovery step sits in its own try, so a failure in one does not stop
                    // the note from being marked incomplete below.
                    if (!clsNotaLoteMov.IsNullOrEmpty())
                    {
                        clsNotaLoteMov.LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                        UpdateNotaLoteMov(clsNotaLoteMov);
                        // The lot to mark is taken from the movement record, so the lot status is
                        // set on the lot that this movement belongs to.
                        clsNotaLote = new MidNotaLote { IdNotaLote = clsNotaLoteMov.IdNotaLote };
                    }
                }
                catch
                {
                    bErro_Atualiza_Nota_Lote_Mov = true;
                }

                try
                {
                    //Atualiza status do lote para erro processo.
                    if (!clsNotaLoteMov.IsNullOrEmpty())
                    {
                        // The lot is set to ERRO_PROCESSO only when a movement existed to tie it
                        // to.
                        clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);
                        UpdateNotaLote(clsNotaLote);
                    }
                }
                catch
                {
                }

                if (bErro_Atualiza_Nota_Lote_Mov == true)
                {
                    try
                    {
                        // If the existing movement could not be updated, a fresh attempt 1 is
                        // created just to record the truncated error message.
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote);

                        String ErroProcesso = ex.Message;
                        if ((ErroProcesso.Length > 3500))
                            ErroProcesso = ErroProcesso.Left(3500);

                        clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", ErroProcesso);
                        UpdateNotaLoteMov(clsNotaLoteMov);
                    }
                    catch
                    {

                    }

                }

                // Every unhandled error leaves the note PROCESSO_INCOMPLETO, so another pass can
                // pick it up.
                OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));
                OperacoesProduto.SalvaMidNotaEspecifica();

                RetornoPadrao clsRetornoPadrao = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString()
                };

                try
                {
                    // Guarded separately because xmlEnvioSefaz may be empty or malformed at this
                    // point, and a failure must not hide the M9999 result.
                    clsRetornoPadrao.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "infNFe"), "Id").Replace("NFe", "");
                }
                catch
                {
                }

                //Atualiza status da nota no erro tratado
                return clsRetornoPadrao;

            }  //Fim catch

        }

        #region Funções apoio AnalisaResultado

        /// <summary>
        /// Applies the parsed response to the tables in a fixed order: approval, then the movement
        /// and lot rows, then rejection, the incomplete case, denial, and contingency.
        /// clsRetornoPadrao and clsStatusMidSefaz start as the lot-level result and are replaced by
        /// the note-level result when approval or denial finds the specific tag; enumTipoOperacao
        /// may also be changed by BuscaTagEspecifica. The returned object is the same one left in
        /// clsRetornoPadrao.
        /// </summary>
        private RetornoPadrao TrataRetornoSefazEGravaTabelas(ref TipoOperacaoEnum enumTipoOperacao, int idNota, string xmlLote, MidNotaLoteMov clsNotaLoteMov, string email, int? idNotaCC, MidServico clsServico, ref MidStatusSefaz clsStatusMidSefaz, MidNotaLote clsNotaLote, string xmlRetorno, ref RetornoPadrao clsRetornoPadrao)
        {
            //Trata Retorno
            if (clsStatusMidSefaz.IndicaAprovado)
            {
                //Obtém a Tag Específica
                string lxmlRetorno = OperacoesProduto.BuscaTagEspecifica(ref enumTipoOperacao, xmlRetorno);

                // A lot-level approval without the note's specific tag changes nothing here, and
                // the movement is saved with only the lot-level status.
                if (!lxmlRetorno.IsNullOrEmpty())
                {
                    // The note-level status replaces the lot-level one, so the second
                    // IndicaAprovado check below can come out false even though the first one
                    // passed.
                    clsRetornoPadrao = MensagemRetorno.XmlToRetornoPadrao(lxmlRetorno, ref clsStatusMidSefaz);

                    clsNotaLoteMov.CodStatusNota = clsStatusMidSefaz.CodStatusSefaz;
                    clsNotaLoteMov.DescrStatusNota = clsStatusMidSefaz.DescrStatusSefaz;

                    // The note status text is cut to 250 characters before it is stored on the
                    // movement.
                    if (!String.IsNullOrEmpty(clsStatusMidSefaz.DescrStatusSefaz) && clsStatusMidSefaz.DescrStatusSefaz.Length > 250)
                    {
                        clsNotaLoteMov.DescrStatusNota = clsStatusMidSefaz.DescrStatusSefaz.Substring(0, 250);
                    }

                    if (clsStatusMidSefaz.IndicaAprovado)
                    {
                        OperacoesProduto.AtualizaNotaAprovada(enumTipoOperacao, clsRetornoPadrao, xmlLote, lxmlRetorno, clsServico, idNotaCC, xmlRetorno);
                        OperacoesProduto.SalvaMidNotaEspecifica();

                        //Envia e-mail
                        if (clsStatusMidSefaz.IndicaEnvioEmail && !email.IsNullOrEmpty())
                            PreparaEnvioEmail(idNota, clsNotaLoteMov, email, clsServico);
                    }
                }
            }

            //Atualiza registros
            UpdateNotaLoteMov(clsNotaLoteMov);

            //Atualiza status do lote para Finalizado.
            clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
            UpdateNotaLote(clsNotaLote);

            //Registra rejeição
            if (clsStatusMidSefaz.IndicaRejeicao)
            {
                if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona
                        ||
                    enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia
                        ||
                    enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoAssincrona
                        ||
                    enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoContingencia
                        ||
                    enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoIntermediaria
                    )
                {
                    bool bRejeitado = true;

                    // A 656 returned by an intermediate consultation does not count as a
                    // rejection.
                    if (clsRetornoPadrao.cStat == "656" && enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoIntermediaria)
                        bRejeitado = false;


                    if (bRejeitado)
                    {
                        string strCodStatus = OperacoesProduto.BuscaCodStatus();
                        if (!strCodStatus.IsNullOrEmpty())
                        {
                            // A stored code starting with "E" is stripped of its "E" characters
                            // before lookup, for example "E204" becomes "204".
                            if (strCodStatus.Length > 1)
                                if (strCodStatus[0] == 'E')
                                    strCodStatus = strCodStatus.Replace("E", "");

                            // If the note's stored code is known and marked approved, the
                            // rejection does not overwrite it, so an already authorized note is
                            // not downgraded.
                            if (MensagemRetorno.DicionarioStatusSefaz(strCodStatus))
                                bRejeitado = !MensagemRetorno._dicStatusSefaz[strCodStatus].IndicaAprovado;
                        }

                        if (bRejeitado)
                        {
                            //ATUALIZA NOTA
                            OperacoesProduto.AtualizaLxTipoAutorizacao(RetornaTipoAutorizacao(enumTipoOperacao));
                            OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                            OperacoesProduto.AtualizaCodStatusDescrStatus(clsRetornoPadrao.cStat, clsRetornoPadrao.xMotivo);
                            OperacoesProduto.SalvaMidNotaEspecifica();
                        }
                    }
                }
            }

            // A status that is neither approval nor rejection leaves the note PROCESSO_INCOMPLETO;
            // a failure storing the distribution XML is ignored so the status still gets saved.
            if (!clsStatusMidSefaz.IndicaRejeicao && !clsStatusMidSefaz.IndicaAprovado)
            {
                try
                {
                    OperacoesProduto.AtualizaXmlDistribuicaoAutorizacao(clsServico, xmlLote, null);
                }
                catch
                {
                }

                OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));
                OperacoesProduto.AtualizaCodStatusDescrStatus(clsRetornoPadrao.cStat, clsRetornoPadrao.xMotivo);
                OperacoesProduto.SalvaMidNotaEspecifica();
            }

            //Registra Denegação
            if (clsStatusMidSefaz.IndicaDenegado)
            {
                // Denial needs the note's specific tag as well; protocol number, time and both
                // XMLs come from it.
                string _xmlRetorno = this.OperacoesProduto.BuscaTagEspecifica(ref enumTipoOperacao, xmlRetorno);

                if (!_xmlRetorno.IsNullOrEmpty())
                {
                    clsRetornoPadrao = MensagemRetorno.XmlToRetornoPadrao(_xmlRetorno, ref clsStatusMidSefaz);
                    OperacoesProduto.AtualizaInformacoesDenegada(clsRetornoPadrao.nProt, clsRetornoPadrao.dhRetorno, xmlLote, xmlRetorno, clsServico, clsRetornoPadrao);
                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.DENEGADO.Value));
                    OperacoesProduto.SalvaMidNotaEspecifica();
                }
            }


            #region "Atualiza Informações de NFE/NCe"
            //NFCe
            if (clsStatusMidSefaz.IndicaContingencia)
            {
                // Passes false, so besides a possible UF-wide switch the issuer's registration and
                // contingency log may also be updated.
                this.CNPJ_em_Contingencia(clsStatusMidSefaz.CodStatusSefaz, clsStatusMidSefaz.DescrStatusSefaz, false);

            }

            #endregion

            return clsRetornoPadrao;
        }


        /// <summary>
        /// Maps the operation to the authorization type stored on a rejected note.
        /// ConsultaAutorizacaoIntermediaria and any other type give 0.
        /// </summary>
        private byte RetornaTipoAutorizacao(TipoOperacaoEnum enumTipoOperacao)
        {
            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoSincrona)
                return Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_SINCRONO.Value);

            if (enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoAssincrona)
                return Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_ASSINCRONO.Value);

            if (enumTipoOperacao == TipoOperacaoEnum.AutorizacaoContingencia || enumTipoOperacao == TipoOperacaoEnum.ConsultaAutorizacaoContingencia)
                return Convert.ToByte(dmvLxTipoAutorizacao.CONTINGENCIA.Value);

            return 0;
        }


        #endregion


        /// <summary>
        /// Returns whether this issuer should now emit in contingency, with side effects along the
        /// way. If the code is a UF-contingency code and the UF allows contingency, the whole UF is
        /// switched to automatic contingency and ESTADO_CONTINGENCIA_{UF} is set true. If the
        /// issuer has IndicaContingenciaAuto, a contingency type is chosen, the result becomes the
        /// UF permission, and unless bCodigos_Tratados is true the registration and a contingency
        /// log entry are written. Without IndicaContingenciaAuto it always returns false.
        /// </summary>
        private bool CNPJ_em_Contingencia(string CodStatusSefaz, string motivo, bool bCodigos_Tratados = false)
        {
            Util util = new Util();

            List<string> lSefazEmContigencia = new List<string>();
            foreach (string s in util.GetStatusSefazContingenciaUF())
                lSefazEmContigencia.Add(s);


            // Stays true unless the UF-wide switch below runs, and it decides whether a
            // contingency type is chosen further down.
            bool bCodigo_Contingencia_Tratado = true;
            TcsParametrosRules clsTcsParametrosRules = new TcsParametrosRules();
            int IdParametroValor = 0;

            //Status de retorno igual a 108 ou 109(Serviço paralizado) e a UF do contribuinte estar operando em contingência, o sistema irá se comportar como configurado no parâmetro 51, que neste caso seria salvar em contingência
            bool bCNPJ_Em_Contingencia = false;

            //Verifica se UF de retorno é a igual a UF do Emitente para permitir entrar em contigência NCE ou EPEC.
            bool bCNPJ_EPEC = util.UF_Permite_Contingencia(Terceiro.SiglaUF);

            string codStatusSefaz = CodStatusSefaz;
            if (lSefazEmContigencia.Any(o => o.Equals(codStatusSefaz)))
            {
                if (bCNPJ_EPEC)
                {
                    bCodigo_Contingencia_Tratado = false;

                    // Same shared lock as the switch back online in Envia. The parameter is
                    // created when missing and set true otherwise.
                    lock (lockObject)
                    {
                        new MidCadastroProdutoRules().AtualizaParaContingenciaAutomaticaPorUF(Terceiro.SiglaUF, (int)OperacoesProduto.TipoProduto);

                        string chave = $"ESTADO_CONTINGENCIA_{Terceiro.SiglaUF}";
                        var parametroValor = clsTcsParametrosRules.Parametro(chave);
                        if (parametroValor == null)
                            clsTcsParametrosRules.Cria_Parametro(chave, chave, true.ToString(), ref IdParametroValor);
                        else
                            clsTcsParametrosRules.Atualiza_Parametro(parametroValor.IdParametroValor, true.ToString());
                    }
                }
            }

            #region "Forçar a emissão em contigência"
            //CST508
            if (Terceiro.IndicaContingenciaAuto)
            {
                bool bCNPJ_Em_Contingencia_Auto = true;
                // If the UF-wide switch above ran, this stays 0 and 0 is the value written to
                // LxSituacaoServico below.
                int iTipo_Contingencia = 0; //2-Default = "CONTINGENCIA_OFF_LINE"; //Emissão NFCe em contingência automática sem DEPC

                if (bCodigo_Contingencia_Tratado)
                {

                    bool bPermite_EPEC = clsTcsParametrosRules.Permite_EPEC(Terceiro.Emissor.CnpjCpf);

                    //Atributos SEFAZ
                    //1-Default = "CONTINGENCIA_DEPC"; //Emissão da NFCe em contingência no DEPC (Alagoas,Rio Grande do Sul)
                    //2-Default = "CONTINGENCIA_OFF_LINE"; //Emissão NFCe em contingência automática sem DEPC
                    //3-Default = "SVC"; //Emissão em SVC
                    iTipo_Contingencia = Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value);

                    // NF-e always uses DEPC. An NFC-e uses DEPC when EPEC is enabled for the CNPJ;
                    // otherwise it stays OFF_LINE, and automatic contingency then depends on the
                    // UF permission.
                    if (OperacoesProduto.TipoProduto == TipoProduto.NFe)
                        iTipo_Contingencia = Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value);
                    else
                        if (bPermite_EPEC)
                        iTipo_Contingencia = Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value);
                    else
                        bCNPJ_Em_Contingencia_Auto = bCNPJ_EPEC;

                }

                // With bCNPJ_Em_Contingencia_Auto false, the result stays false and nothing is
                // written.
                if (bCNPJ_Em_Contingencia_Auto)
                {
                    bCNPJ_Em_Contingencia = bCNPJ_EPEC;

                    // Callers pass true from the Fluxo E check in Envia, so that path only decides
                    // and never writes the registration or the log.
                    if (!bCodigos_Tratados)
                    {
                        //Atualiza tipo de contigência automática no credenciado Beltaro (MID_CADASTRO_PRODUTO e MID_LOG_MOTIVO_CONTINGENCIA)
                        MidCadastroProduto clsMidCadastroProduto = new MidCadastroProduto()
                        {
                            IdCadastroProduto = Terceiro.IdCadastroProduto,
                            LxSituacaoServico = iTipo_Contingencia, //NEC_509_Problemas_com_a_infraestrutura_da_SEFAZ_Emissora_do_Documento_Fiscal
                            DataEntradaContingenciaAuto = DateTime.Now
                        };

                        Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Autoriza.CNPJ_em_Contingencia", "MidCadastroProdutoRules.UpdateMidCadastroProduto em MID_CADASTRO_PRODUTO", clsMidCadastroProduto, true, OperacoesProduto.Nome_Arquivo_Log);
                        new MidCadastroProdutoRules().UpdateMidCadastroProduto(clsMidCadastroProduto);
                        new MidLogMotivoContingenciaRules().Add(Terceiro.IdCadastro, motivo, Beltaro.MID6601.BO.Classes.TipoLogMotivoContingencia.Automatico);
                    }
                }
            }
            #endregion

            // Disposed only at the end, after both the UF switch and the registration update.
            clsTcsParametrosRules.Dispose();

            return bCNPJ_Em_Contingencia;

        }

        #region "Funções para parseamento de resposta SEFAZ"
        /// <summary>
        /// Returns the first Inicio through the first Fim with both markers included, or an empty
        /// string when either is missing or Fim comes first. Example: "a&lt;X&gt;b&lt;/Y&gt;c" with
        /// "&lt;X&gt;" and "&lt;/Y&gt;" gives pFrom 1 and pTo 5, so Substring(4, 1) is "b" and the
        /// result is "&lt;X&gt;b&lt;/Y&gt;".
        /// </summary>
        private string RetornarConteudoEntre(string xml, string Inicio, string Fim)
        {
            int pFrom = xml.IndexOf(Inicio);
            int pTo = xml.IndexOf(Fim);

            if (pFrom == -1 || pTo == -1 || pFrom > pTo)
            {
                return string.Empty;
            }

            return Inicio + xml.Substring(pFrom + Inicio.ToString().Length, pTo - pFrom - Inicio.ToString().Length) + Fim;
        }

        #endregion
    }
}
