/*
 * Finds fiscal notes (NFC-e when idProduto matches TipoProduto.NFCe, NF-e otherwise) that are
 * still unauthorized and tries to resolve them. Notas_Aguardando_Autorizacao checks the note's
 * most recent lot and either marks the note as incomplete or, when that lot is finished, asks
 * Correcao_Duplicidade_Nota to query the authorizer. A positive answer with unsigned XML fills the
 * shared service-detail lists and hands the note to Conseguiu_Recuperar_Nota. The thread name and
 * log file name fields are copied into every helper so all logging lands in the same audit log.
 * The two boolean methods are independent status lookups.
 */
using System;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class ProcessosCorrecao
    {
        /// <summary>
        /// Utiliza o serviço de Consulta de Nota para ver se a Nota Fiscal está Autorizada ou não - Processo incompleto
        /// </summary>
        public RetornoPadrao Correcao_Duplicidade_Nota(int idProduto, DadosConsulta dados)
        {
            RetornoPadrao Retorno = null;

            // These flags are written onto the caller's object, so they are still set on dados
            // after the call returns, whichever query path runs.
            dados.Consulta_entre_Servidores = true;
            dados.Consulta_Processo_Incompleto = false;
            try
            {
                // ConsultaSefaz picks the query: true calls the rejected-note consult, while false
                // or null both use the ordinary consult. For example, a DadosConsulta built
                // without ConsultaSefaz goes to ConsultaNFCe or ConsultaNFe.
                if (idProduto == (int)TipoProduto.NFCe)
                {
                    var objNFC = new NFC() { sThread = sThread, sNome_Arquivo_Log = sNome_Arquivo_Log };


                    //'Quando a Nota estiver Inutilizada por Duplicidade, e em S.N. o SefazAutoNfe deu NEGADO
                    if (dados.ConsultaSefaz.HasValue)
                        if (dados.ConsultaSefaz.Value)
                        {
                            Retorno = objNFC.ConsultaNFCeRejeitada(dados);
                        }
                        else
                        {
                            Retorno = objNFC.ConsultaNFCe(dados);
                        }
                    else
                        Retorno = objNFC.ConsultaNFCe(dados);

                }
                else
                {
                    var objNFE = new NF();
                    objNFE.sThread = sThread;
                    objNFE.sNome_Arquivo_Log = sNome_Arquivo_Log;

                    //'Quando a Nota estiver Inutilizada por Duplicidade, e em S.N. o SefazAutoNfe deu NEGADO
                    if (dados.ConsultaSefaz.HasValue)
                        if (dados.ConsultaSefaz.Value)
                        {
                            Retorno = objNFE.ConsultaNFeRejeitada(dados);
                        }
                        else
                        {
                            Retorno = objNFE.ConsultaNFe(dados);
                        }
                    else
                        Retorno = objNFE.ConsultaNFe(dados);
                }
            }
            catch (Common.Exceptions.RetornoPadraoException ex)
            {
                // A RetornoPadraoException carries a ready result, so it becomes the method's
                // return value instead of being logged as a failure.
                Retorno = ex.RetornoPadrao;
            }
            catch (Exception e)
            {
                // Any other exception is only logged, so Retorno stays null and the caller
                // receives null.
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidade_Nota", "Erro", e.ToString(), sNome_Arquivo_Log);
                
            }

            // Only a non-null result is written to the audit log.
            if (Retorno != null)
            {
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidade_Nota", "Retorno do Processamento", Retorno, sNome_Arquivo_Log);
            }

            return Retorno;
        }

        /// <summary>
        /// Verifica se as Notas que não foram autorizadas, não estão sendo processadas ou processadas com sucesso em algum lote
        /// 
        /// Caso não estejam, coloca a Nota em Status de Processo Incompleto
        /// </summary>
        public void Notas_Aguardando_Autorizacao(int iIDNOTA, int idProduto, string CodStatus, string CnpjCpf, long NfNumero, string NfSerie, DateTime dtDataLote, DateTime DataHoraRecepcao)
        {
            // Notes received within the last hour are skipped. For example, at 11:00 the cutoff is
            // 10:00, so a note received at 10:30 returns here and one received at 09:45 goes on.
            if (DataHoraRecepcao > DateTime.Now.AddHours(-1))
                return;

            MidNotaNfc objMidNotaNfc = null;
            MidNotaNfe objMidNotaNfe = null;


            var objMidNotaLoteRules = new MidNotaLoteRules();

            try
            {

                // Sorting by IdNotaLote in descending order makes FirstOrDefault pick the note's
                // newest lot. The result is null when the note has never been placed in any lot.
                var objNotaLote = objMidNotaLoteRules.GetNotasLoteAux()
                                                           .Where(f => f.IdNota == iIDNOTA)
                                                           .OrderByDescending(f => f.IdNotaLote)
                                                           .Select(f => new
                                                           {
                                                               LxStatusLote = f.LxStatusLote,
                                                               DataLote = f.DataLote
                                                           })
                                                           .FirstOrDefault();


                //'Verificar se Nota não está sendo processada em outro Lote
                if (objNotaLote == null)
                {
                    //'Colocar Nota em Processo Incompleto - Hora de Recepção é maior que 1 Hora
                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Notas_Aguardando_Autorizacao", "Notas Aguardando Autorização. IdNota=" + iIDNOTA, "Sem Lote", "Erro_" + sNome_Arquivo_Log);

                    // With no lot at all, the note is set to PROCESSO_INCOMPLETO in the table for
                    // its product, and the method stops.
                    if (idProduto == (int)TipoProduto.NFCe)
                    {
                        objMidNotaNfc = new MidNotaNfc() { LxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value), IdNota = iIDNOTA };
                        MidNotaNfcRules.UpdateNotaNFC(objMidNotaNfc, true);
                    }
                    else
                    {
                        objMidNotaNfe = new MidNotaNfe() { LxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value), IdNota = iIDNOTA };
                        MidNotaNfeRules.UpdateNotaNFe(objMidNotaNfe, true);
                    }

                    return;
                }
                else
                {
                    byte lxStatusLote_Em_Processamento = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
                    byte lxStatusLote_Aguardando_Processamento = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

                    // When the newest lot is dated after dtDataLote, the note has been placed in a
                    // newer lot than the one the caller knows about, so nothing is done.
                    if (objNotaLote.DataLote > dtDataLote)
                        return;

                    // Lots that are still waiting or being processed are left alone. Only a lot in
                    // any other status leads to the authorizer query below.
                    if (objNotaLote.LxStatusLote != lxStatusLote_Em_Processamento &&
                        objNotaLote.LxStatusLote != lxStatusLote_Aguardando_Processamento)
                    {
                        //Tenta pesquisar a Nota na Sefaz
                        var Dados = new DadosConsulta
                        {
                            CNPJ = CnpjCpf,
                            nNF = NfNumero,
                            serie = Convert.ToInt32(NfSerie),
                            ConsultaSefaz = true,
                            DevolveXml = true
                        };

                        // ConsultaSefaz = true sends Correcao_Duplicidade_Nota down the
                        // rejected-note consult. Convert.ToInt32 throws on a non-numeric NfSerie,
                        // and that exception leaves this method after the finally block runs.
                        var Retorno = Correcao_Duplicidade_Nota(idProduto, Dados);

                        //verificar se o Retorno não está nulo
                        if (!Retorno.IsNullOrEmpty())
                        {
                            //Verificar se o Retorno é positivo
                            if (Retorno.cStat == "100" || Retorno.cStat == "150" || Retorno.cStat == "135" || Retorno.cStat == "155")
                            {
                                var objUtilComunicacao = new UtilComunicacao();
                                // The authorizer returns the note XML compressed, so it is
                                // unzipped before it is inspected.
                                string XmlNota = objUtilComunicacao.DecodeFromZIP(Retorno.XmlCompactado);

                                string lstValor = "";

                                // Recovery goes ahead only when the XML is non-empty and has no
                                // "<Signature" element.
                                if (!XmlNota.IsNullOrEmpty() && !XmlNota.Contains("<Signature"))
                                {
                                    var objListaServicos = new ListaServicos();
                                    // The contingency-offline and reception-authorization detail
                                    // IDs for this product are stored in class fields. Later code
                                    // that reads lstLimpezaIdServicoPesquisa therefore sees both
                                    // lists.
                                    lstIdDetalhe = objListaServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();

                                    lstLimpezaIdServicoPesquisa = lstIdDetalhe;

                                    lstIdDetalhe_Autorizacao = objListaServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();

                                    // Union merges the two lists and drops any duplicate IDs.
                                    lstLimpezaIdServicoPesquisa = lstLimpezaIdServicoPesquisa.Union(lstIdDetalhe_Autorizacao).ToList();

                                    // lstValor is still empty here. It is passed both by value and
                                    // by ref, so the callee receives the same empty string twice
                                    // and can write back through the ref argument.
                                    Conseguiu_Recuperar_Nota(iIDNOTA, idProduto, lstValor, Convert.ToByte(dmvLxStatusLimpeza.FINALIZADO.Value), 0, ref lstValor, null, null);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Being in finally, the dispose also runs on the early returns above and when an
                // exception is thrown.
                if (objMidNotaLoteRules != null)
                    objMidNotaLoteRules.Dispose();
            }
        }

        /// <summary>
        /// Despite its name, this only reads data. It returns true when the note exists with status
        /// AGUARDANDO_AUTORIZACAO or RECEBIDA, and false otherwise, including when the IdNota is
        /// unknown.
        /// </summary>
        public bool Colocar_Processo_Incompleto(int iIDNOTA, int idProduto)
        {


            var objMidNotaNfcRule = new MidNotaNfcRules();
            var objMidNotaNfeRule = new MidNotaNfeRules();

            var lxStatusNota_Aguardando_Autorizacao = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value);
            var lxStatusNota_Recebida = Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value);

            if (idProduto == (int)TipoProduto.NFCe)
            {
                // The projection to IdNota keeps only the existence check. FirstOrDefault yields
                // null when no row matches both the ID and the status filter.
                var objNFCe = objMidNotaNfcRule.GetNotasNFC()
                                    .Where(f => f.IdNota == iIDNOTA && (f.LxStatusNota == lxStatusNota_Aguardando_Autorizacao || f.LxStatusNota == lxStatusNota_Recebida))
                                    .Select(f => new
                                    {
                                        IdNota = f.IdNota
                                    }).FirstOrDefault();

                if (objNFCe == null)
                {
                    return false;
                }

                return true;
            }
            else
            {
                var objNFe = objMidNotaNfeRule.GetNotasNFe()
                                    .Where(f => f.IdNota == iIDNOTA && (f.LxStatusNota == lxStatusNota_Aguardando_Autorizacao || f.LxStatusNota == lxStatusNota_Recebida))
                                    .Select(f => new
                                    {
                                        IdNota = f.IdNota
                                    }).FirstOrDefault();

                if (objNFe == null)
                {
                    return false;
                }

                return true;
            }

        }


        /// <summary>
        /// Returns true when the note exists, its CodStatus is not in _lstCodigos_Duplicidade, and
        /// its status value is not 10. It returns false otherwise, and nothing is written.
        /// </summary>
        public bool Tenta_Corrigir_Duplicidade(int iIDNOTA, int idProduto)
        {

            var objMidNotaNfcRule = new MidNotaNfcRules();


            var objMidNotaNfeRule = new MidNotaNfeRules();

            if (idProduto == (int)TipoProduto.NFCe)
            {
                // A note whose CodStatus is one of the duplicate codes, or whose status is 10, is
                // excluded, so the lookup comes back null and the method returns false.
                var objNFCe = objMidNotaNfcRule.GetNotasNFC()
                                    .Where(f => f.IdNota == iIDNOTA && (!_lstCodigos_Duplicidade.Contains(f.CodStatus) && (int)f.LxStatusNota != 10))
                                    .Select(f => new
                                    {
                                        IdNota = f.IdNota
                                    }).FirstOrDefault();

                if (objNFCe == null)
                {
                    return false;
                }

                return true;
            }
            else
            {
                var objNFE = objMidNotaNfeRule.GetNotasNFe()
                                    .Where(f => f.IdNota == iIDNOTA && (!_lstCodigos_Duplicidade.Contains(f.CodStatus) && (int)f.LxStatusNota != 10))
                                    .Select(f => new
                                    {
                                        IdNota = f.IdNota
                                    }).FirstOrDefault();

                if (objNFE == null)
                {
                    return false;
                }

                return true;
            }
        }

    }
}
