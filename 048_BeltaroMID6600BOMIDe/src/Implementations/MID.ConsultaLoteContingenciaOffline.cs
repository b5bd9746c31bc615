/*
 * Picks NFe notes that are waiting for a lot query and groups them by emitter, then runs per-note
 * queries: NFCe contingency off-line notes get a lot query, and NFe notes get a query of their
 * asynchronous return. BuscaNFeAguardandoConsulta returns one DadosProcessar per emitter. The
 * other two methods each take a ProcessoNotas holding one emitter id and a list of note ids, and
 * walk that list note by note. All three share the instance fields sThread, sNome_Arquivo_Log,
 * util and processoscorrecao_Aux, and each overwrites sNome_Arquivo_Log with its own product
 * prefix. Per-note failures are logged and the loop goes on to the next note.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.Tools;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Validacoes;
using System.Data;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaDS;
using System.Diagnostics.Contracts;
using System.Xml.Serialization;
using System.IO.Compression;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : BO.DadosPdvDS.InterfaceMID
    {
        /// <summary>
        /// Builds the batch of NFe notes to query, capped at Quantidade_Notas("NFe") lots. Any
        /// exception is logged and gives an empty list, so a caller sees the same result for a
        /// failure and for no pending notes.
        /// </summary>
        public List<BO.DadosPdvDS.DadosProcessar> BuscaNFeAguardandoConsulta()
        {
            InsereLogProcessoServidor(12, null);

            // The log name is stored in the shared field, so every later log call on this instance
            // writes to the NFe file until another method replaces it.
            sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";
            sFormato_Data_Oracle = util.Formato_Data_Oracle(true);
            int iQtd_Notas = Quantidade_Notas("NFe");

            string sErro = "";
            try
            {
                using (var NotaLoteRules = new MidNotaLoteRules())
                {
                    List<int> lstIdDetalhe = new List<int>();

                    ListaServicos objLista = new ListaServicos(); // it´s not necessary dispose this.
                    // Only lots whose service detail is an authorization-group ConsRecepcao
                    // service for NFe are eligible. A null IdServicoDetalhe makes .Value throw,
                    // which falls through to the outer catch.
                    lstIdDetalhe = objLista.GetServicos(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.AUTORIZACAO.Value), BO.MIDe.Common.Enums.ServicoTipo.ConsRecepcao, ((int)TipoProduto.NFe), null, "")
                        .Select(f => f.IdServicoDetalhe.Value)
                        .ToList();

                    int iTempo_Aguarda_Fila = util.Tempo_Contingencia_Aguarda_Fila((int)TipoProduto.NFe, false);

                    bool bContinua = true;

                    // sErro is filled through ref. An empty string means the selection succeeded
                    // and lstcolLotes is the list to use.
                    IEnumerable<Beltaro.MID6601.BO.Classes.DadosNotaLote> lstcolLotes = NotaLoteRules.GetLotesEnvioContingencia((int)BO.Comunicacao.TipoProduto.NFe, iQtd_Notas, lstIdDetalhe, iTempo_Aguarda_Fila, sFormato_Data_Oracle, ref sErro);

                    if (sErro != "")
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.BuscaNFeAguardandoConsulta", "Erro na seleção de Lotes", sErro, true, sNome_Arquivo_Log, "");
                    }

                    // bContinua is true only when the selection reported an error. In that case
                    // the lots come from the auxiliary query below, not from
                    // GetLotesEnvioContingencia.
                    bContinua = (sErro != "");

                    if (!bContinua)
                    {
                        // When the certificate check returns true, the selected lots go by ref to
                        // Prorroga_Lotes_Certificado_Invalido, which may replace the list used for
                        // grouping.
                        if (util.Validar_Certificado(false))
                        {
                            Prorroga_Lotes_Certificado_Invalido(ref lstcolLotes);
                        }
                    }

                    if (bContinua)
                    {
                        byte lxStatusLote = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                        // With a wait of 15 minutes at 10:30, dtAguarda is 10:15, so only lots
                        // dated strictly before 10:15 qualify.
                        DateTime dtAguarda = DateTime.Now.AddMinutes(iTempo_Aguarda_Fila * -1);

                        // The fallback keeps the primary path's rules: NFe only, older than the
                        // wait window, status AGUARDANDO_PROCESSAMENTO, and an eligible service
                        // detail. It takes the oldest iQtd_Notas lots first and keeps only the
                        // emitter and note ids.
                        lstcolLotes = NotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdProduto == (int)TipoProduto.NFe
                            && f.DataLote < dtAguarda
                            && f.LxStatusLote == (int?)lxStatusLote
                            && lstIdDetalhe.Contains(f.IdServicoDetalhe)
                        ).OrderBy(f => f.DataLote).Take(iQtd_Notas)
                        .Select(f => new Beltaro.MID6601.BO.Classes.DadosNotaLote
                        {
                            ID_CADASTRO_EMISSOR = f.IdCadastroEmissor,
                            ID_NOTA = f.IdNota
                        }).ToList();
                    }

                    // Notes with id 0 are dropped before grouping. For example, (emitter 5, note
                    // 10), (5, 11) and (7, 0) give a single group, emitter 5 with notes 10 and 11.
                    IEnumerable<IGrouping<int, Beltaro.MID6601.BO.Classes.DadosNotaLote>> ListaIdNota = lstcolLotes.Where(f => f.ID_NOTA != 0).GroupBy(r => r.ID_CADASTRO_EMISSOR);

                    // Each emitter group becomes one DadosProcessar holding all of that group's
                    // note ids, with product NFe and Origem fixed at 3.
                    List<DadosProcessar> lstProcesso = ListaIdNota.Select(ID_CADASTRO_EMISSOR => new BO.DadosPdvDS.DadosProcessar()
                    {
                        NotaList = ID_CADASTRO_EMISSOR.Select(entity => new BO.DadosPdvDS.Nota() { IdNota = Convert.ToInt32(entity.ID_NOTA) }).ToList(),
                        IdCadastroEmissor = ID_CADASTRO_EMISSOR.Key,
                        IdProduto = (int)TipoProduto.NFe,
                        Origem = 3
                    }).ToList();

                    // Only a non-empty selection is logged.
                    if (!lstProcesso.IsNullOrEmpty() && lstProcesso.Count() > 0)
                    {
                        Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.BuscaNFeAguardandoConsulta", "Notas Selecionadas", lstProcesso, sNome_Arquivo_Log, "");
                    }
                    return lstProcesso;
                }
            }
            catch (Exception e)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.BuscaNFeAguardandoConsulta", "Erro", e.ToString(), true, sNome_Arquivo_Log, "");
            }
            
            return new List<DadosProcessar>();
        }


        /// <summary>
        /// Queries each contingency off-line NFCe note of one emitter. After an accepted status it
        /// may take the emitter out of contingency and check for a duplicate note. A cStat found in
        /// the duplicate-code list triggers the duplicate correction.
        /// </summary>
        public void EnviaConsultaLoteContingenciaOFFLine(ProcessoNotas processoNotas)
        {
            // Aqui faz apenas a consulta para atualizar Nota com situação de Contingência OFF-Line para Uso Autorizado
            InsereLogProcessoServidor(13, null);

            // The product, validations and third-party objects are built lazily on the first note
            // and then reused for every later note. They all come from
            // processoNotas.IdCadastroEmissor.
            Beltaro.MID6600.BO.MIDe.Produtos.IOperacoesProduto produto = null;
            Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros.ValidacoesTerceiro cadastroValidacoes = null;
            Beltaro.MID6600.BO.MIDe.Terceiros.DadosCadastraisTerceiro cadastroTerceiro = null;
            ListaServicos lstServicos = new ListaServicos(); // it´s not necessary dispose this.
            BO.MIDe.Servicos.ConfiguracaoServico servicoConfiguracao = null;
            
            sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";
            // The configuration flag is read once per call, not once per note.
            bool bRetira_Terceiro_Contingencia_por_Autorizacao = util.Retira_Terceiro_Contingencia_por_Autorizacao(true);
            ProcessosCorrecao Corrige = null;

            foreach (var ID_NOTA in processoNotas.NotaList.Select(f => f.IdNota))
            {
                // Note id 0 is skipped entirely, so nothing is queried or corrected for it.
                if (ID_NOTA != 0)
                {
                    // A fresh RetornoPadrao per note means that when the first try fails, the
                    // duplicate check below sees this note's empty response, not the previous
                    // note's cStat.
                    RetornoPadrao resposta = new RetornoPadrao();

                    try
                    {
                        if (cadastroValidacoes == null)
                        {
                            // msgRetorno is the instance field here, shared with the third-party
                            // factory and with Envia.
                            cadastroValidacoes = new ValidacoesTerceiro((int)BO.Comunicacao.TipoProduto.NFCe, processoNotas.IdCadastroEmissor.Value, msgRetorno, null);
                        }
                        if (cadastroTerceiro == null)
                        {
                            FactoryTerceiro factoryTerceiro = new FactoryTerceiro();
                            cadastroTerceiro = factoryTerceiro.CriaTerceiro(cadastroValidacoes, (int)BO.Comunicacao.TipoProduto.NFCe, msgRetorno, true);
                        }
                        if (produto == null)
                        {
                            produto = Beltaro.MID6600.BO.MIDe.Produtos.FactoryProduto.CriaProduto(TipoProduto.NFCe, cadastroTerceiro);
                            produto.Thread = sThread;
                            produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                        }

                        // A new context per note ties the reused product and emitter objects to
                        // this note's query.
                        ContextoProduto context = new ContextoProduto(produto, cadastroTerceiro, servicoConfiguracao, (ListaServicos)lstServicos);
                        context.EnviaConsultaLoteContingenciaOFFLine(ID_NOTA);

                        // When the context says the note cannot go to SEFAZ, resposta stays empty
                        // and only the duplicate check below runs.
                        if (context.PodeEnviarSefaz)
                        {
                            resposta = context.Envia(msgRetorno, BO.Comunicacao.TipoOperacaoEnum.Consulta, true);
                            // Any cStat containing "M" skips the contingency and protocol
                            // handling.
                            if (!resposta.cStat.Contains("M"))
                            {
                                if (bRetira_Terceiro_Contingencia_por_Autorizacao) // Definido na configuração do produto.
                                {
                                    if (resposta.cStat == "100" || resposta.cStat == "150")
                                    {
                                        // The emitter is taken out of contingency only when its
                                        // service situation is CONTINGENCIA_OFF_LINE or
                                        // CONTINGENCIA_DEPC.
                                        if ((cadastroTerceiro.LxSituacaoServico == Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value))
                                                || (cadastroTerceiro.LxSituacaoServico == Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value)))
                                        {
                                            Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules.RetiraTerceirosdeContingencia(cadastroTerceiro.Emissor.IdCadastro, true);
                                        }

                                        // A cStat of 100 or 150 with no protocol number makes the
                                        // code look up the note's number and series and check
                                        // SEFAZ for a duplicate.
                                        if (resposta.nProt.IsNullOrEmpty())
                                        {
                                            string sErro = "";

                                            // verifica se existe duplicidade de nota

                                            var mn = new Beltaro.MID6601.BO.Classes.MidNotaNfcRules(true);
                                            var dadosNota = mn.GetNotasNFC_Dados_Nota(ID_NOTA, ref sErro);

                                            // A lookup error is only written to the audit log; the
                                            // code still goes on to check dadosNota.
                                            if (sErro != "")
                                            {
                                                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaConsultaLoteContingenciaOFFLine", "Erro=", sErro, "Erro_" + sNome_Arquivo_Log);
                                            }

                                            if (!dadosNota.IsNullOrEmpty())
                                            {
                                                var confereNota = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

                                                var consulta = new BO.DadosPdvDS.DadosConsulta();
                                                consulta.CNPJ = cadastroTerceiro.Emissor.CnpjCpf;
                                                consulta.nNF = dadosNota.NfNumero;
                                                consulta.serie = Convert.ToInt32(dadosNota.NfSerie);
                                                consulta.ConsultaSefaz = true;

                                                // The duplicate correction receives the NFCe product
                                                // code and a query built from the emitter's
                                                // CNPJ/CPF, the note number and the series.
                                                confereNota.Correcao_Duplicidade_Nota(BO.Comunicacao.TipoProduto.NFCe.GetHashCode(), consulta);

                                                mn.Dispose();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (BO.MIDe.Common.Exceptions.RetornoPadraoException exceptionRetornoPadrao)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaConsultaLoteContingenciaOFFLine", "ID_NOTA=" + ID_NOTA.ToString() + " Erro", exceptionRetornoPadrao.RetornoPadrao, true, sNome_Arquivo_Log, "");
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaConsultaLoteContingenciaOFFLine", "ID_NOTA=" + ID_NOTA.ToString() + " Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
                    }

                    // The duplicate-code check runs in its own try, so a failed query still
                    // reaches it, and its own failure is logged with a distinct message.
                    try
                    {
                        if (processoscorrecao_Aux.lstCodigos_Duplicidade.Contains(resposta.cStat))
                        {
                            // Corrige and both service-detail lists are built on the first
                            // duplicate only. The lists are stored in instance fields and use the
                            // emitter's UF when one is loaded.
                            if (Corrige == null)
                            {
                                lstIdDetalhe_EnviaConsultaLoteContingenciaOFFLine = lstServicos.GetServicos_Geral(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, ((int)TipoProduto.NFCe).GetHashCode(), (cadastroTerceiro.IsNullOrEmpty() ? null : cadastroTerceiro.SiglaUF))
                                    .Select(f => f.IdServicoDetalhe.Value)
                                    .ToList();

                                lstIdDetalhe_Autorizacao_EnviaConsultaLoteContingenciaOFFLine = lstServicos.GetServicos_Geral(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, ((int)TipoProduto.NFCe).GetHashCode(), (cadastroTerceiro.IsNullOrEmpty() ? null : cadastroTerceiro.SiglaUF))
                                    .Select(f => f.IdServicoDetalhe.Value)
                                    .ToList();

                                Corrige = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdDetalhe_EnviaConsultaLoteContingenciaOFFLine, lstIdDetalhe_Autorizacao_EnviaConsultaLoteContingenciaOFFLine);
                            }
                            // The note id passed in is produto.IdNota, taken from the reused
                            // product, not the loop's ID_NOTA.
                            Corrige.Correcao_Duplicidades(produto.IdNota, (int)TipoProduto.NFCe, -1, DateTime.Now, resposta.cStat, "", 0, "", false);
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaConsultaLoteContingenciaOFFLine", "ID_NOTA=" + ID_NOTA.ToString() + " Erro verificando Correção de Duplicidade", ex.ToString(), true, sNome_Arquivo_Log, "");
                    }
                }
            }
        }

        /// <summary>
        /// Queries the asynchronous return of each NFe note of one emitter and runs the duplicate
        /// correction when the returned cStat is in the duplicate-code list. Per-note results are
        /// not propagated: the method always returns cStat "Ok".
        /// </summary>
        public RetornoPadrao AtualizaStatusNFes(ProcessoNotas processoNotas)
        {
            InsereLogProcessoServidor(14, null);

            Beltaro.MID6600.BO.MIDe.Terceiros.DadosCadastraisTerceiro cadastroTerceiro = null;
            ListaServicos lstServicos = new ListaServicos();
            BO.MIDe.Servicos.ConfiguracaoServico servicoConfiguracao = null;
            BO.MIDe.Validacoes.ValidaSituacaoCadastral cadastroValidacoes = null;

            sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";

            RetornoPadrao resposta = null;

            List<int> lstIdDetalhe_Autorizacao = null;
            // The distribution list passed to ProcessosCorrecao holds the single value 0.
            List<int> lstIdDetalhe_Distribuicao = new List<int>() { 0 };

            ProcessosCorrecao Corrige = null;

            foreach (var ID_NOTA in processoNotas.NotaList.Select(f => f.IdNota))
            {
                
                if (ID_NOTA != 0)
                {
                    // The product is recreated for every note, unlike the emitter and validation
                    // objects.
                    Beltaro.MID6600.BO.MIDe.Produtos.IOperacoesProduto produto = null;
                    resposta = new RetornoPadrao();
                    try
                    {

                        // This local msgRetorno hides the instance field, so each note's query
                        // gets its own messages.
                        MensagensRetorno msgRetorno = new MensagensRetorno();
                        if (cadastroTerceiro == null)
                        {
                            // The emitter is loaded once, through the static factory overload,
                            // from processoNotas.IdCadastroEmissor.
                            cadastroTerceiro = FactoryTerceiro.CriaTerceiro(processoNotas.IdCadastroEmissor.Value, null);
                        }

                        produto = BO.MIDe.Produtos.FactoryProduto.CriaProduto(TipoProduto.NFe, cadastroTerceiro);
                        produto.Thread = sThread;
                        produto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                        // The certificate and product-link rules are added and run only while
                        // cadastroValidacoes is null, which is normally the first note. A rule
                        // failure throws and is logged by the catches below.
                        if (cadastroValidacoes == null)
                        {
                            cadastroValidacoes = new Validacoes.ValidaSituacaoCadastral();
                            cadastroValidacoes.AdicionaRegra(new Validacoes.ValidaCertificado(cadastroTerceiro, false));
                            cadastroValidacoes.AdicionaRegra(new Validacoes.ValidaVinculoAoProduto(cadastroTerceiro, produto));
                            cadastroValidacoes.Valida();
                        }

                        // A new service list is created for every note's context.
                        lstServicos = new ListaServicos(); // it´s not necessary dispose this.

                        ContextoProduto context = new ContextoProduto(produto, cadastroTerceiro, servicoConfiguracao, lstServicos);
                        context.ConsultaNFeEnviadaPorProcessoAssincrono(ID_NOTA);

                        // The Retorno operation result supplies the cStat that the duplicate check
                        // below reads.
                        resposta = context.Envia(msgRetorno, BO.Comunicacao.TipoOperacaoEnum.Retorno, true);
                    }
                    catch (BO.MIDe.Common.Exceptions.RetornoPadraoException exceptionRetornoPadrao)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AtualizaStatusNFes", "ID_NOTA=" + ID_NOTA.ToString() + " Erro", exceptionRetornoPadrao.RetornoPadrao, true, sNome_Arquivo_Log, "");
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AtualizaStatusNFes", "ID_NOTA=" + ID_NOTA.ToString() + " Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
                    }

                    // resposta is reset to an empty RetornoPadrao for each note, so a note that
                    // fails before Envia returns does not reuse an earlier note's cStat.
                    try
                    {
                        if (processoscorrecao_Aux.lstCodigos_Duplicidade.Contains(resposta.cStat))
                        {
                            if (Corrige == null)
                            {
                                // The authorization service ids come from the instance field
                                // this.lstServicos, not the local list, and are filtered by the
                                // emitter's UF when it is loaded.
                                lstIdDetalhe_Autorizacao = this.lstServicos.GetServicos_Geral(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, ((int)TipoProduto.NFe).GetHashCode(), (cadastroTerceiro.IsNullOrEmpty() ? null : cadastroTerceiro.SiglaUF))
                                    .Select(f => f.IdServicoDetalhe.Value)
                                    .ToList();

                                Corrige = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdDetalhe_Autorizacao, lstIdDetalhe_Distribuicao);
                            }
                            // Correction is called with the NFe product code handled by this
                            // method.
                            Corrige.Correcao_Duplicidades(produto.IdNota, (int)TipoProduto.NFe, -1, DateTime.Now, resposta.cStat, "", 0, "", false);
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AtualizaStatusNFes", "ID_NOTA=" + ID_NOTA.ToString() + " Erro verificando Correção de Duplicidade", ex.ToString(), true, sNome_Arquivo_Log, "");
                    }
                }
            }

            // The success response is built after the loop regardless of how many notes failed.
            RetornoPadrao retorno = new RetornoPadrao() { cStat = "Ok", xMotivo = "Processo realizado com sucesso!" };

            resposta = retorno;
            return retorno;
        }
    }
}
