/*
 * Queries the SEFAZ for the CFe coupons of one SAT request and stores what comes back. Envia sends
 * the batch XML through EnviaSEFAZ. If the reply has a non-empty Mensagem tag, that text decides
 * the whole request. Otherwise Envia walks each returned Cfe node. For each coupon with a positive
 * number it finds or inserts the note, inserts or updates its NFC row from the returned situation,
 * and adds a finished batch row plus one history row. Through MidSatRules the request ends up as
 * finalized, to reprocess, failed or in error. The reply always carries the request id, and cStat
 * M9999 on errors.
 */
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.Classes;
using System;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Xml;
using Beltaro.MID6600.BO.Comunicacao;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class Consulta_CFe : AbstractEnvio, IProcessoSefaz
    {
        
        public Consulta_CFe(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
             : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email) {}

        /// <summary>
        /// idNotaLote, idNotaCC and codigoStatus are not read here; the request is identified by
        /// idNota alone, which is passed to every MidSatRules call.
        /// </summary>
        public RetornoPadrao Envia(int idNota,int idNotaLote, string xmlLote,TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            MidSatRules rules = new MidSatRules();
            RetornoPadrao ret = new RetornoPadrao();
            try
            {
                // Set before anything can fail, so that the M9999 replies built in the catch
                // blocks still carry the request id.
                ret.ID = idNota.ToString(); //nfe to retorno

                // Takes the ninth and tenth characters of the batch's dhFinal tag as a number; for
                // instance "31" there gives 31. A tag shorter than ten characters or non-digits
                // there throw, and the outer generic catch then marks the request as ERRO.
                short nSerieCertDigital = short.Parse(utiltransfomadores.GetConteudoTag(xmlLote, "dhFinal").Substring(8, 2));

                // Captured once and reused as the NFC row's reception time, the batch date and the
                // history send date, so all rows from one call share the same timestamp.
                DateTime dtUltimaVerificacaoSefaz = DateTime.Now;
                // Stays at the current time whenever dhProcessamento is missing or cannot be
                // parsed further down.
                DateTime dtDataHoraRecibo = DateTime.Now;
                string protocoloAutorizacaoConsulta = "";

                Beltaro.MID6601.BO.VisoesNFCeDS.MidServico curServ = ListaServicos.FindMidServico(DadosServico.IdServDetConsulta);

                string retornoSefaz = "";

                // A failure to reach the SEFAZ is handled here rather than by the outer catch, so
                // no note rows are touched and the request is marked ERRO straight away.
                try
                {
                    retornoSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, curServ, idNota); //consulta
                    
                    //em tese nao pode salvar o log em ambiente PROD , log porém é importante para investigar e acompanhar os envios

                    Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Consulta_CFe.Envia", "ID_SAT_PROCESSAR=" + idNota.ToString() + " Retorno Sefaz", retornoSefaz, OperacoesProduto.Nome_Arquivo_Log);
                }
                catch (Exception err)
                {
                    Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Consulta_CFe.Envia", "Erro", "ID_SAT_PROCESSAR=" + idNota.ToString() + " Erro ao acessar Sefaz " + err.Message, true, OperacoesProduto.Nome_Arquivo_Log);

                    // The exception message is wrapped in a small resLote document so that the
                    // stored return keeps the same XML-like shape as a real SEFAZ reply.
                    string retornoErroProcessamento = "<resLote><falha_processamento>" + err.Message + "</falha_processamento></resLote>";

                    rules.Marca_Registros_Apos_Processamento(idNota, retornoErroProcessamento, System.Convert.ToByte(dmvLxStatusSat.ERRO.Value), xmlLote);

                    ret.cStat = "M9999";
                    ret.xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + err.ToString();
                    return ret;
                }
                
                // A non-empty Mensagem tag means the reply is a message for the whole request
                // rather than a list of coupons, and the method returns without creating any note
                // rows.
                string mensagem = utiltransfomadores.GetConteudoTag(retornoSefaz, "Mensagem");
                Util util = new Util();

                if (mensagem != ""){
                   
                    // Category 0 of Mensagem_Busca_SAT marks the request for reprocessing and
                    // replaces the reply with the Redefinir_Pesquisa_SAT message, so the ID must
                    // be set again on the new object.
                    if (util.Mensagem_Busca_SAT(mensagem, 0)){
                        rules.Marca_Registros_Apos_Processamento(idNota, retornoSefaz, System.Convert.ToByte(dmvLxStatusSat.REPROCESSAR.Value), xmlLote);
                        ret = MensagemRetorno.RetornoPadrao(StatusMID.Redefinir_Pesquisa_SAT);
                        ret.ID = idNota.ToString();

                        return ret;
                    }

                    // Category 2 also marks the request for reprocessing, this time passing
                    // nSerieCertDigital. Any other message marks it as FALHA_PROCESSAMENTO.
                    if (util.Mensagem_Busca_SAT(mensagem, 2))
                    {
                        rules.Marca_Registros_Apos_Processamento(idNota, retornoSefaz, System.Convert.ToByte(dmvLxStatusSat.REPROCESSAR.Value), xmlLote, nSerieCertDigital);
                    }
                    else
                    { 
                        rules.Marca_Registros_Apos_Processamento(idNota, retornoSefaz, System.Convert.ToByte(dmvLxStatusSat.FALHA_PROCESSAMENTO.Value), xmlLote);
                    }

                    // In these two cases ret still holds only the ID set at the start.
                    return ret;
                }

                // The SAT serial number from the request itself, not from the reply, feeds both
                // the stored NumeroSerieSat and the derived series.
                string numeroSerieSat = utiltransfomadores.GetConteudoTag(xmlLote, "nserieSAT");

                // The same NRec value is stored either as the authorisation protocol or as the
                // cancellation protocol, depending on the branch taken for each coupon.
                protocoloAutorizacaoConsulta = utiltransfomadores.GetConteudoTag(retornoSefaz, "NRec");

                try
                {
                    string datRecibo = utiltransfomadores.GetConteudoTag(retornoSefaz,"dhProcessamento");
                    // Only the first eight characters are used, read as yyyyMMdd and rebuilt as
                    // yyyy-MM-dd, so the emission date is kept at midnight and any time part is
                    // dropped. A short or malformed value is ignored by the empty catch.
                    dtDataHoraRecibo = DateTime.Parse(datRecibo.Substring(0, 4) + "-" + datRecibo.Substring(4, 2) + "-" + datRecibo.Substring(6, 2));                    
                }
                catch{}

                Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc notaNfc = null;

                XmlDocument xmlRetorno = new XmlDocument();
                // With no resolver, external references in the reply, such as a DTD, are not
                // fetched while it is loaded.
                xmlRetorno.XmlResolver = null;
                xmlRetorno.LoadXml(retornoSefaz);
                // Each Cfe element under Lote/InfCfe is one coupon. If none match, the loop does
                // nothing and the request is still marked FINALIZADO.
                var nodes = xmlRetorno.SelectNodes("//Lote/InfCfe/Cfe");

                foreach (XmlNode node in nodes){
                using (var retMidNotaRules = new MidNotaNfcRules()) {
                        string novaChaveCupomAcesso = "";
                        long novoCupomNumero = 0;
                        string situacaoRetornada = "";
                        string msgErroStatus = "";

                        // Each field is read in its own try: a missing element makes the indexer
                        // return null, and the resulting exception leaves that field at its
                        // default instead of dropping the whole coupon.
                        try{
                            // The CFe prefix is stripped, so the stored key holds only the
                            // characters that follow it.
                            novaChaveCupomAcesso = node["Chave"].InnerText.Replace("CFe", "");
                        }catch{}

                        try{
                            novoCupomNumero = long.Parse(node["nCupom"].InnerText);
                        }catch{}
                        try {
                            situacaoRetornada = node["Situacao"].InnerText;
                        }catch{}
                        try{
                            msgErroStatus = node["cfeErros"].InnerText;
                        }catch{}

                        // A missing or unparsable nCupom leaves the number at 0, so that coupon is
                        // skipped entirely, with no note, NFC, batch or history row.
                        if(novoCupomNumero > 0) {

                            string xmlNFCeRetorno = node.OuterXml;
                           
                                // Used as the lookup key for GetNota, and it is inserted as-is
                                // when no match exists. The series pads the SAT serial to nine
                                // digits and keeps characters five to nine: "1234" becomes
                                // "000001234" and then "S01234".
                                Beltaro.MID6601.BO.MidNotaDS.MidNota midNota = new Beltaro.MID6601.BO.MidNotaDS.MidNota() {
                                    IdProduto = TipoProduto.NFCe.GetHashCode(),
                                    NfNumero = novoCupomNumero,
                                    NfNumeroFinal = novoCupomNumero,
                                    NfSerie = "S" + numeroSerieSat.PadLeft(9, '0').Substring(4, 5),
                                    LxModeloNf = dmvLxModeloNF._CFE.Value,
                                    IdCadastro = Terceiro.IdCadastro
                                };

                                // Stays false only when both the note and its NFC row already
                                // exist. A note found without an NFC row still gets a new one.
                                bool inserir = false;
                                var notaFiscalTmp = new Beltaro.MID6601.BO.Classes.MidNotaRules().GetNota(midNota, true);
                                    
                                if(notaFiscalTmp == null) {
                                    midNota = new Beltaro.MID6601.BO.Classes.MidNotaRules().InsertNota(midNota, true);

                                    inserir = true;
                                }else{
                                    midNota = notaFiscalTmp;

                                    // notaNfc is declared outside the loop, so it is reassigned
                                    // here or in the insert branch for every coupon before the
                                    // batch rows read it.
                                    notaNfc = Beltaro.MID6601.BO.Classes.MidNotaNfcRules.GetNotaNFC(new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc() {IdNota = midNota.IdNota}, true);

                                    inserir = (notaNfc == null);
                                }

                                if(inserir) {

                                    notaNfc = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc() {
                                        IdNota = midNota.IdNota,
                                        IdCadastro = Terceiro.IdCadastro,
                                        IdGpecon = Terceiro.IdGpecon,
                                        ChaveAcessoRecebida = novaChaveCupomAcesso,
                                        NfNumero = novoCupomNumero,
                                        NfNumeroFinal = novoCupomNumero,
                                        NfEmissao = dtDataHoraRecibo,
                                        NfSerie = "S" + numeroSerieSat.PadLeft(9, '0').Substring(4, 5),
                                        DataHoraRecepcao = dtUltimaVerificacaoSefaz,
                                        LxStatusHubfiscal = System.Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value),
                                        NumeroSerieSat = numeroSerieSat,
                                        CheckSefaz = true
                                    };

                                    notaNfc.LxTipoAutorizacao = System.Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_SINCRONO.Value);

                                    notaNfc.DescrStatus = situacaoRetornada;
                                    // New rows start at 06999; an authorised coupon is set to
                                    // 06000 below.
                                    notaNfc.CodStatus = "06999";
                                    notaNfc.ProtocoloAutorizacao = protocoloAutorizacaoConsulta;

                                    // Category 1 of the returned situation sets code 06000 and
                                    // AUTORIZADO_SOMENTE_SEFAZ. Any other situation leaves 06999
                                    // with AUTORIZACAO_REJEITADO_SEFAZ.
                                    if (util.Mensagem_Busca_SAT(situacaoRetornada, 1)){
                                        notaNfc.DescrStatus = "Autorizada/Cancelada Somente na Sefaz";
                                        notaNfc.CodStatus = "06000";
                                        notaNfc.LxStatusNota = System.Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SOMENTE_SEFAZ.Value);
                                    }else{
                                        notaNfc.LxStatusNota = System.Convert.ToByte(dmvLxStatusNota.AUTORIZACAO_REJEITADO_SEFAZ.Value);
                                        
                                        if (msgErroStatus.IsNullOrEmpty() == false){
                                            // Padding to 3500 before Substring keeps short texts
                                            // from throwing, and Trim removes the padding again: a
                                            // 10-character error stays 10 characters, while a
                                            // 5000-character one is cut to 3500.
                                            notaNfc.DescrStatus = msgErroStatus.PadRight(3500, ' ').Substring(0, 3500).Trim();
                                        }   
                                    }

                                    Beltaro.MID6601.BO.Classes.MidNotaNfcRules.InsertNotaNFC(notaNfc, true);
                              
                                }else{
                                    //SITUACAO RETORNADA DO SAT = Emitido versus Sefaz = 'Autorizado' | (v)SAT esta falho (x) SEFAZ autorizado
                                    // DO SAT EH CONSIDERADO 'AUTORIZADO POR LEI', SÓ QUE A SEFAZ REJEITA NO CASO ACIMA.
                                    // PODEM TER OUTROS CASOS COM STATUS DIFERENTE DE AUTORIZADO
                                    if (util.Mensagem_Busca_SAT(situacaoRetornada, 1))
                                    {
                                        // For an existing row, the stored code decides which
                                        // operation the situation refers to. With 06000 it is an
                                        // authorisation. With any other code the coupon is treated
                                        // as cancelled, and NRec is kept as the cancellation
                                        // protocol. The code itself is left unchanged.
                                        if (notaNfc.CodStatus == "06000")
                                        {
                                            notaNfc.LxStatusNota = System.Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SEFAZ.Value);
                                            notaNfc.ProtocoloAutorizacao = protocoloAutorizacaoConsulta;
                                        }
                                        else
                                        {
                                            notaNfc.LxStatusNota = System.Convert.ToByte(dmvLxStatusNota.CANCELADO_SEFAZ.Value);
                                            notaNfc.ProtocoloCancelamento = protocoloAutorizacaoConsulta;
                                        }
                                    }
                                    else
                                    {
                                        //statusCupom="3" - REJEITADO NA SEFAZ
                                        notaNfc.DescrStatus = situacaoRetornada;

                                        // A rejected situation moves 06000 back to 06999 with a
                                        // rejected authorisation. Any other code becomes 07999
                                        // with a rejected cancellation.
                                        if (notaNfc.CodStatus == "06000")
                                        {
                                            notaNfc.CodStatus = "06999";
                                            notaNfc.LxStatusNota = System.Convert.ToByte(dmvLxStatusNota.AUTORIZACAO_REJEITADO_SEFAZ.Value);
                                            notaNfc.ProtocoloAutorizacao = protocoloAutorizacaoConsulta;
                                        }
                                        else
                                        {
                                            notaNfc.CodStatus = "07999";
                                            notaNfc.LxStatusNota = System.Convert.ToByte(dmvLxStatusNota.CANCELAMENTO_REJEITADO_SEFAZ.Value);
                                            notaNfc.ProtocoloCancelamento = protocoloAutorizacaoConsulta;
                                        }

                                        if (msgErroStatus.IsNullOrEmpty() == false){
                                            notaNfc.DescrStatus = msgErroStatus.PadRight(3500, ' ').Substring(0, 3500).Trim();
                                        }
                                        
                                    }                                    

                                    Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(notaNfc, true);
                                }
                                
                                // One batch row is created per coupon, already finished, holding
                                // the full request XML. Its returned IdNotaLote is what links the
                                // history row that follows, so the insert must come first.
                                Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote clsNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote(){
                                    IdNota = notaNfc.IdNota,
                                    IdGpecon = Terceiro.IdGpecon,
                                    IdCadastro = Terceiro.IdCadastro,
                                    IdProduto = midNota.IdProduto,
                                    IdServicoDetalhe = curServ.IdServicoDetalhe.Value,
                                    DataLote = dtUltimaVerificacaoSefaz,
                                    LxStatusLote = System.Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value),
                                    IdToken = Terceiro.IdToken,
                                    XmlLote = xmlLote,
                                    NfEmissao = notaNfc.NfEmissao
                                };

                                clsNotaLote = Beltaro.MID6601.BO.Classes.MidNotaLoteRules.InsertNotaLote(clsNotaLote, true);

                                // Code and description are copied from the NFC row after it was
                                // inserted or updated, so the history row records the final state.
                                // XmlRetorno holds only this coupon's element.
                                Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov clsNotaLoteMov = new Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov() {
                                    IdNotaLote = clsNotaLote.IdNotaLote,
                                    DataEnvio = dtUltimaVerificacaoSefaz,
                                    DataRetorno = DateTime.Now,
                                    LxStatusLoteMov = System.Convert.ToByte(dmvLxStatusLoteMov.ENVIO_CONFIRMADO.Value),
                                    QtdeEnvio = 1,
                                    CodStatusNota = notaNfc.CodStatus,
                                    DescrStatusNota = notaNfc.DescrStatus,
                                    IdProduto = Terceiro.IdProduto, 
                                    IdGpecon = Terceiro.IdGpecon,
                                    XmlRetorno = xmlNFCeRetorno
                                };

                                Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.InsertNotaLoteMov(clsNotaLoteMov, true);
                            }
                    } 
                }

                // Reached after every coupon has been processed. The reply keeps only the request
                // id, with no cStat set.
                rules.Marca_Registros_Apos_Processamento(idNota, retornoSefaz, System.Convert.ToByte(dmvLxStatusSat.FINALIZADO.Value), xmlLote, nSerieCertDigital);

            }catch (System.Data.EntityException em) {
                Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Consulta_CFe.Envia", "Erro", "ID_SAT_PROCESSAR=" + idNota.ToString() + " Erro não tratado.\n" + em.ToString(), true, OperacoesProduto.Nome_Arquivo_Log);
                
                ret.cStat = "M9999";
                ret.xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + em.ToString();
            }catch(Exception err) {
                string retornoErroProcessamento = "<resLote><falha_processamento>" + err.Message + "</falha_processamento></resLote>";

                rules.Marca_Registros_Apos_Processamento(idNota, retornoErroProcessamento, System.Convert.ToByte(dmvLxStatusSat.ERRO.Value), xmlLote);

                Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Consulta_CFe.Envia", "Erro", "ID_SAT_PROCESSAR=" + idNota.ToString() + " Erro não tratado.\n" + err.ToString(), true, OperacoesProduto.Nome_Arquivo_Log);

                ret.cStat = "M9999";
                ret.xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + err.ToString();
            }

            return ret;
        }
    }
}
