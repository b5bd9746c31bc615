/*
 * Supplies the work lists and handlers for two scheduled jobs and one query on the partial MID
 * class. For NF-e distribution, emitter CNPJs are fetched and each one is handed separately to NF.
 * For CF-e SAT consultation, GetConsultaCFe drops emitters without a usable token and groups the
 * rest by SAT serial; EnviaConsultaCFe then walks each pending record hour by hour through
 * CFeSAT.ConsultaCFe, marking it failed or finished. GetNotaDetalhes returns one day of an
 * issuer's notes as zipped JSON inside a RetornoPadrao. sThread is passed to every log call, and
 * the CF-e methods first set sNome_Arquivo_Log to a CFe file name.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Builds the NF-e distribution work list. The count from Quantidade_Notas("NFe") is passed
        /// with the NF-e product code, and each returned CNPJ becomes one DadosProcessar with only
        /// CNPJ set. The rules object is disposed before the list is projected.
        /// </summary>
        public List<DadosProcessar> GetTerceirosNFeDistribuicaoDFe()
        {
            IEnumerable<string> lstStringCNPJs = null;

            int iQtd = Quantidade_Notas("NFe");

            using (MidCadastroProdutoRules cRules = new MidCadastroProdutoRules())
            {
                lstStringCNPJs = cRules.Seleciona_Emissor_ConsultaDFE((int)TipoProduto.NFe, iQtd);
            }

            return new List<DadosProcessar>(lstStringCNPJs.Select(cnpj=> 
            {
                return new DadosProcessar() { CNPJ = cnpj };
            }));
        }
        /// <summary>
        /// Runs the distribution query for the single CNPJ carried by procNotas. NF does all of the
        /// work.
        /// </summary>
        public void NFeDistribuicaoDFe(ProcessoNotas procNotas)
        {
            new NF().NFeDistribuicaoDFe(procNotas.CNPJ);
        }
        /// <summary>
        /// Returns one CNPJ's notes for a single calendar day. Every failure returns a
        /// RetornoPadrao whose xMotivo gives the reason and whose XmlCompactado is left unset. On
        /// success xMotivo is empty and XmlCompactado holds the JSON, serialized without null
        /// properties and then passed through EncodeToZIP.
        /// </summary>
        public RetornoPadrao GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa)
        {
            InsereLogProcessoServidor((int)FuncaoServidor.Produto_NFCe_Busca_Detalhes_Notas);

            // The request is logged before validation, so rejected requests are logged too.
            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotaDetalhes", notaDetalhePesquisa?.ToString(), JsonConvert.SerializeObject(notaDetalhePesquisa, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "", "");

            RetornoPadrao cRetorno = new RetornoPadrao();

            //Validar Entradas
            if (notaDetalhePesquisa == null || notaDetalhePesquisa.CNPJ.IsNullOrEmpty() ||
                            notaDetalhePesquisa.DataInicial == null || notaDetalhePesquisa.DataFinal == null)
            {
                cRetorno.xMotivo = "Parametros inválidos";
                return cRetorno;
            }
            var dtInicial = notaDetalhePesquisa.DataInicial;
            var dtFinal = notaDetalhePesquisa.DataFinal;
            // Only day, month and year are compared. A request from 10:00 to 18:00 of one day
            // passes, but any two different days get the same message as missing parameters.
            if (notaDetalhePesquisa.DataInicial != null)
                if (notaDetalhePesquisa.DataInicial.ToString("ddMMyyyy") != notaDetalhePesquisa.DataFinal.ToString("ddMMyyyy"))
                {
                    cRetorno.xMotivo = "Parametros inválidos";
                    return cRetorno;
                }

            string sRetorno = "";
            try
            {
                #region objetivo
                // The times are dropped by formatting and reparsing. A request starting at 10:00
                // becomes a search from 00:00:00 to 23:59:59 of that day.
                var dtInicioDia = DateTime.Parse(notaDetalhePesquisa.DataInicial.ToString("yyyy-MM-dd"));
                var dtFimDia = DateTime.Parse(notaDetalhePesquisa.DataFinal.ToString("yyyy-MM-dd") + " 23:59:59");
                // Number range, series and status code are passed through unchanged as further
                // filters.
                List<NotaRetornoAPI> lstNotas = new MidNotaRules().Get(notaDetalhePesquisa.CNPJ, dtInicioDia, dtFimDia, notaDetalhePesquisa.NumeroInicial, notaDetalhePesquisa.NumeroFinal, notaDetalhePesquisa.Serie, notaDetalhePesquisa.CodigoStatus, 0).ToList();
                #region listaNotas
                var notaRetorno = new NotaDetalheCabecalho();
                notaRetorno.CNPJ = notaDetalhePesquisa.CNPJ;
                var cMidPfjRules = new MidPfjRules();
                try
                {
                    // The client name comes from the record looked up by the requested CNPJ. If
                    // the lookup throws, the outer catch returns the selection-failure message,
                    // and the rules object is still disposed.
                    notaRetorno.NomeCliente = cMidPfjRules.GetPfj(new MidPfj() { CnpjCpf = notaDetalhePesquisa.CNPJ }, true).RazaoSocialNomeCompleto;
                }
                finally
                {
                    cMidPfjRules?.Dispose();
                }
                notaRetorno.IsHomol = util.Ambiente_Homologacao(true);
                // Each note is copied field by field. The three event dates become
                // yyyy-MM-ddTHH:mm:ss text, or an empty string when there is no such event, so
                // absent dates still appear in the JSON rather than being dropped with the nulls.
                notaRetorno.NotaDetalheRetornoList = lstNotas.Select(o => {
                    return new NotaDetalheRetorno()
                    {
                        Chave = o.Chave,
                        Contingencia = o.Contingencia,
                        DataNota = o.DataNota,
                        Motivo = o.Motivo,
                        Nota = o.Nota,
                        Serie = o.Serie,
                        StatusMID = o.StatusMID,
                        TipoProduto = o.TipoProduto,

                        ProtocoloAutorizacao = o.ProtocoloAutorizacao,
                        DataAutorizacao = !o.DataAutorizacao.HasValue ? "" : o.DataAutorizacao.Value.ToString("yyyy-MM-ddTHH:mm:ss"),

                        ProtocoloCancelamento = o.ProtocoloCancelamento,
                        DataCancelamento = !o.DataCancelamento.HasValue ? "" : o.DataCancelamento.Value.ToString("yyyy-MM-ddTHH:mm:ss"),

                        ProtocoloInutilizacao = o.ProtocoloInutilizacao,
                        DataInutilizacao = !o.DataInutilizacao.HasValue ? "" : o.DataInutilizacao.Value.ToString("yyyy-MM-ddTHH:mm:ss")
                    };
                }).ToList();
                //Serializar o retorno
                sRetorno = JsonConvert.SerializeObject(notaRetorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotaDetalhes", "Falha ao selecionar o conteúdo da requisição", ex.ToString());
                cRetorno.xMotivo = "Falha ao selecionar o conteúdo da requisição.";
                return cRetorno;
            }
            try
            {
                // Compression sits in its own try, so a failure here returns its own xMotivo,
                // distinct from the selection failure.
                sRetorno = utilcomunicacao.EncodeToZIP(sRetorno);
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotaDetalhes", "Falha ao selecionar o conteúdo da requisição", ex.ToString());
                cRetorno.xMotivo = "Falha ao compactar o conteúdo da requisição.";
                return cRetorno;
            }
            cRetorno.XmlCompactado = sRetorno;
            cRetorno.xMotivo = "";
            return cRetorno;
        }
        /// <summary>
        /// Builds the CF-e consultation work list: one DadosProcessar per emitter that has a valid
        /// token, each carrying its distinct SAT serials as Nota entries. Emitters without a token
        /// have their records cancelled and are left out. Any exception is logged to the CFe file
        /// and yields an empty list, as does an empty emitter set.
        /// </summary>
        public List<DadosProcessar> GetConsultaCFe()
        {
            List<DadosProcessar> result = null;
            InsereLogProcessoServidor((int)FuncaoServidor.Produto_CFe_Consulta_CFe);
            sNome_Arquivo_Log = TipoProduto.CFe.ToString() + "_#DATA#";

            int iQtd = Quantidade_Notas("CFe");
            DateTime dDataAtu = DateTime.Today;
            int iIdProduto = ((int)TipoProduto.CFe);

            try
            {                
                MidSatRules cRsSatRules = new MidSatRules();

                IEnumerable<MidSatRules.Dados_Sat_Processar> colEmissores = cRsSatRules.GetConsulta_CFe(iQtd);
                // A token counts only if its validity ends after this moment, two minutes from
                // now.
                DateTime dtTermino = DateTime.Now.AddMinutes(2);

                List<int> lstEmissores_Invalidos = new List<int>();

                // Holds visited emitter ids as ",id1,id2,". Wrapping each id in commas makes the
                // Contains check exact, so id 1 is not taken as seen because ",12," is present.
                // The query can return several rows per emitter, and each emitter is checked once.
                StringBuilder sbEmissoresRepetidos = new StringBuilder();
                sbEmissoresRepetidos.Append(",");

                if (!colEmissores.IsNullOrEmpty() && colEmissores.Count() > 0)
                {
                    foreach (var emissores in colEmissores)
                    {
                        if (!sbEmissoresRepetidos.ToString().Contains(string.Concat(",", emissores.ID_CADASTRO_EMISSOR, ",")))
                        {
                            sbEmissoresRepetidos.Append(string.Concat(emissores.ID_CADASTRO_EMISSOR, ","));

                            MidTokenCadastroRules MidTokenCadastroRules = new MidTokenCadastroRules();

                            // Tokens are reloaded for each new emitter and filtered by emitter,
                            // CF-e product and validity after dtTermino, with neither the
                            // registration nor the token inactive. Only the existence of a match
                            // matters.
                            var avrDataValidade = MidTokenCadastroRules.GetTokensCadastro(true).Where(f => f.IdCadastro == emissores.ID_CADASTRO_EMISSOR && f.DataValidade > dtTermino && !f.Inativo && !f.TokenInativo && f.IdProduto == iIdProduto).Select(f => new { f.DataValidade }).FirstOrDefault();

                            if (avrDataValidade.IsNullOrEmpty())
                            {
                                lstEmissores_Invalidos.Add(emissores.ID_CADASTRO_EMISSOR);
                                // Cancellation runs once per invalid emitter, with the SAT serial
                                // of the first row seen for it.
                                cRsSatRules.Cancela_Registros_Falta_Certificado(emissores.ID_CADASTRO_EMISSOR, emissores.NUMERO_SERIE_SAT);
                            }
                        }
                    }

                    // Rows of invalid emitters are removed and the rest are grouped by emitter id,
                    // with CNPJ left empty. Duplicate serials collapse, so rows (5, A), (5, A),
                    // (5, B) give Id 5 with serials A and B.
                    var _result = colEmissores.Where(r => !lstEmissores_Invalidos.Contains(r.ID_CADASTRO_EMISSOR))
                                    .GroupBy(r => r.ID_CADASTRO_EMISSOR)
                                    .Select(r => new DadosProcessar
                                    {
                                        Id = r.Key,
                                        CNPJ = "",
                                        DataAtualizacao = dDataAtu,
                                        IdProduto = iIdProduto,
                                        NotaList = r.GroupBy(s => s.NUMERO_SERIE_SAT).Select(c => new Nota { 
                                            NumeroSerieSat = c.Key.ToString()
                                        }).ToList()
                                    }).ToList();
                    result = _result;
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetConsultaCFe", "Erro", ex.ToString(), true, sNome_Arquivo_Log);
            }
            return result ?? new List<DadosProcessar>();
        }
        /// <summary>
        /// Queries the SAT service for each serial in processoNotas, one hour window at a time, for
        /// each record returned by GetDados_CFe. A record starts from its authorization time up to
        /// 07:59:59 of that day, or at the hour after ULTIMO_HORARIO_PROCESSADO when one is stored.
        /// It stops after the 23:00 window, where it is marked finished, or early on M9999 or an
        /// unrecoverable M0068.
        /// </summary>
        public void EnviaConsultaCFe(ProcessoNotas processoNotas)
        {
            InsereLogProcessoServidor((int)FuncaoServidor.Produto_CFe_Envia_Consulta_CFe);
            sNome_Arquivo_Log = TipoProduto.CFe.ToString() + "_#DATA#";

            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaConsultaCFe", processoNotas.ToString(), JsonConvert.SerializeObject(processoNotas, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), sNome_Arquivo_Log, "");

            MidSatRules cSatRules = new MidSatRules();
            string cnpjEmissor = "";

            MidPfjRules cPfjRules = new MidPfjRules();
            try
            {
                // IdCadastroEmissor must have a value, because .Value throws otherwise. The CNPJ
                // is read once and reused for every query.
                cnpjEmissor = cPfjRules.Dados_Emissor(processoNotas.IdCadastroEmissor.Value, "").CnpjCpf;
            }
            finally
            {
                cPfjRules?.Dispose();
            }

            foreach (Nota notaAtu in processoNotas.NotaList)
            {
                IEnumerable<MidSatRules.Dados_Sat_Processar> colParam = cSatRules.GetDados_CFe(processoNotas.IdCadastroEmissor.Value, notaAtu.NumeroSerieSat);
                
                RetornoPadrao retorno = new RetornoPadrao();

                // One request object per serial is reused across records and windows, and each
                // pass overwrites all of its fields before the call.
                DadosConsultaCFe cConsultaCFe = new DadosConsultaCFe();

                foreach (var cSatProcessar in colParam)
                {
                    Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaConsultaCFe", cSatProcessar.ToString(), JsonConvert.SerializeObject(cSatProcessar, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), sNome_Arquivo_Log, "");

                    cConsultaCFe.CNPJ = cnpjEmissor;
                    cConsultaCFe.nserieSAT = notaAtu.NumeroSerieSat;
                    cConsultaCFe.idSATProcessar = cSatProcessar.ID_SAT_PROCESSAR;
                    int iHoraInicial = 7;
                    DateTime dtHorarioInicio = cSatProcessar.DATA_AUTORIZACAO;
                    if (cSatProcessar.ULTIMO_HORARIO_PROCESSADO != null)
                    {
                        // Resumes after the stored hour: with 9 stored, the first window is
                        // 10:00:00 to 10:59:59 on the authorization date.
                        iHoraInicial = cSatProcessar.ULTIMO_HORARIO_PROCESSADO.Value + 1;
                        dtHorarioInicio = DateTime.Parse(cSatProcessar.DATA_AUTORIZACAO.ToString("yyyy-MM-dd ") + iHoraInicial.ToString().PadLeft(2, '0') + ":00:00");
                    }
                    DateTime dtHorarioFim = DateTime.Parse(cSatProcessar.DATA_AUTORIZACAO.ToString("yyyy-MM-dd ") + iHoraInicial.ToString().PadLeft(2, '0') + ":59:59");

                    while (iHoraInicial < 24)
                    {
                        cConsultaCFe.dhInicial = dtHorarioInicio.ToString("ddMMyyyy") + dtHorarioInicio.ToString("HHmmss");
                        cConsultaCFe.dhFinal = dtHorarioFim.ToString("ddMMyyyy") + dtHorarioFim.ToString("HHmmss");

                        CFeSAT cCfeSAT = new CFeSAT();
                        retorno = cCfeSAT.ConsultaCFe(cConsultaCFe);

                        if (retorno != null && !retorno.cStat.IsNullOrEmpty())
                        {
                            // M9999 abandons the remaining hours of this record without marking
                            // it.
                            if (retorno.cStat == "M9999") { break; }
                            else if (retorno.cStat == "M0068")
                            {
                                // On M0068 the end is pulled back one hour and the same start is
                                // retried, but only while the end hour is 7 or less. A later
                                // window, or the counter dropping below zero, marks the record
                                // from retorno.ID as failed with the window times and stops.
                                // Trace: a window ending 07:59:59 gets M0068, the counter goes
                                // from 7 to 6 and the end moves to 06:59:59; if that succeeds, the
                                // next window is 07:00:00 to 07:59:59 with the counter back at 7.
                                iHoraInicial--;
                                if (iHoraInicial < 0)
                                {
                                    cSatRules.Marca_Registros_Apos_Processamento(int.Parse(retorno.ID), "<resLote><falha_processamento>Não foi possível processar este horário</falha_processamento></resLote>", Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusSat.FALHA_PROCESSAMENTO.Value), "<consLote><horario>" + dtHorarioInicio.ToString("HH:mmss") + " " + dtHorarioFim.ToString("HH:mmss") + " <horario></consLote>");
                                    break;
                                } else if (int.Parse(dtHorarioFim.ToString("HH")) > 7)
                                {
                                    cSatRules.Marca_Registros_Apos_Processamento(int.Parse(retorno.ID), "<resLote><falha_processamento>Não foi possível processar este horário</falha_processamento></resLote>", Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusSat.FALHA_PROCESSAMENTO.Value), "<consLote><horario>" + dtHorarioInicio.ToString("HH:mmss") + " " + dtHorarioFim.ToString("HH:mmss") + " <horario></consLote>");
                                    break;
                                }

                                dtHorarioFim = dtHorarioFim.AddHours(-1);
                                continue;
                            }
                        }


                        // Any other outcome, including a null response or an empty cStat, moves to
                        // the next full hour, so an end of 10:59:59 gives 11:00:00 to 11:59:59.
                        dtHorarioInicio = dtHorarioFim.AddSeconds(1);
                        dtHorarioFim = DateTime.Parse(dtHorarioInicio.ToString("yyyy-MM-dd HH:") + "59:59");

                        //Se for última hora está marcando como finalizado
                        if (iHoraInicial == 23) { cSatRules.Marca_Registros_Apos_Processamento(int.Parse(retorno?.ID ?? cSatProcessar.ID_SAT_PROCESSAR.ToString()), null, Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusSat.FINALIZADO.Value)); }

                        // The counter holds the hour of the next window. After the 23:00 window it
                        // reaches 24 and the loop ends, right after the record has been marked
                        // finished using retorno's ID or, without one, the record's own id.
                        iHoraInicial++;                    
                    }
                }
            }
        }
    }
}
