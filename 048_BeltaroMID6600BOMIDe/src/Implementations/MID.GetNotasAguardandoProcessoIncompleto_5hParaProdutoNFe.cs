/*
 * Picks NFe notes stuck in the incomplete-process status and returns them grouped by issuer so
 * they can be sent again. It asks MidNotaNfeRules for candidate notes, and if that call reports an
 * error it falls back to its own LINQ query that also checks each note's latest batch date. Notes
 * whose issuer's state has contingency switched on, or whose issuer has no valid certificate, get
 * a MidControleIncompletoRules record and are dropped by setting ID_NOTA to 0 on the shared list.
 * What remains is cut to the batch size and folded into one DadosProcessar per issuer; on any
 * failure an empty list comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using VisoesNFCeDS = Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        #region Processo Incompleto 5h NFe

        private List<Beltaro.MID6600.BO.DadosPdvDS.DadosProcessar> GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe()
        {
            try
            {
                InsereLogProcessoServidor(19);

                // Minutes a note must wait in the incomplete status before it is picked up again;
                // for example, 300 puts the emission cutoff five hours before now.
                int iTempoAtrasoProcessoIncompleto = util.Tempo_Aguarda_Processo_Incompleto(TipoProduto.NFe.GetHashCode(), true);
                bool bAmbienteHomologacao = util.Ambiente_Homologacao();
                // The batch size is read under a different key in the test (homologação)
                // environment than in production.
                int iQuantidadeNotas = Quantidade_Notas((bAmbienteHomologacao?"NFEAMBIENTETESTE":"NFe"));

                int iLxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                // Only notes issued at or before this cutoff are eligible; the delay is negated so
                // that AddMinutes moves back in time.
                DateTime dtDataEmissao = DateTime.Now.AddMinutes((iTempoAtrasoProcessoIncompleto * -1));
                // Lower bound for the batch-date check below: a batch dated after this instant is
                // counted as recent.
                DateTime dtDataEmissao10min = DateTime.Now.AddMinutes(-10);
                // Resend cutoff passed to the controlled query, again as minutes before now.
                DateTime incompleto = DateTime.Now.AddMinutes(util.Reenvio_Apos_Minutos(false) * -1);

                // The rules object is disposed at the end of this block, after the filtering and
                // grouping that follow.
                using (var nt = new Beltaro.MID6601.BO.Classes.MidNotaNfeRules())
                {
                    try
                    {
                        
                        Boolean bSelecionar = false;
                        string sErro = "";

                        // sErro is filled by reference; an empty string means the controlled query
                        // worked and its list is used as it is.
                        List<Beltaro.MID6601.BO.Classes.Dados_Nota> lNotasConsulta = nt.GetNotasNFe_Controle_Incompleto(iQuantidadeNotas, dtDataEmissao, incompleto, util.Formato_Data_Oracle(false), ref sErro);

                        // A non-empty error switches to the fallback query below and is also
                        // written to the error log.
                        if (sErro != "")
                        {
                            bSelecionar = true;
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe", "Erro", sErro);
                        }

                        //selecionar notas que preciso
                        if (bSelecionar)
                        {
                            // Fallback: notes in the incomplete status issued at or before the
                            // cutoff, oldest first; only the note and issuer ids are filled, so
                            // the other Dados_Nota fields stay at their defaults in the grouping
                            // at the end.
                            var lQuery = from f in nt.GetNotaNFe()
                                         where f.LxStatusNota == iLxStatusNota
                                                    && f.NfEmissao <= dtDataEmissao
                                         orderby f.NfEmissao ascending
                                         select new Beltaro.MID6601.BO.Classes.Dados_Nota
                                         {
                                             ID_NOTA = f.IdNota,
                                             ID_CADASTRO_EMISSOR = f.IdCadastro
                                         };

                            // Takes up to twice the batch size; the final Take(iQuantidadeNotas)
                            // trims the survivors back down after notes are dropped.
                            lNotasConsulta = lQuery.Take((iQuantidadeNotas * 2)).ToList();
                        }

                        if (lNotasConsulta != null && lNotasConsulta.Count() > 0)
                        {
                            //Atualização de notas em processo incompleto, devido Nota rejeitada por estado em contingencia
                            //é para arrumar notas que ficaram paradas

                            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe",
                                              "ProcessoIncompleto: notasprocessoincompleto: " +
                                                      String.Join(",", (from o in lNotasConsulta
                                                                        select o.ID_NOTA).ToArray()),
                                              "ProcessoIncompleto", sNome_Arquivo_Log);

                            // Only notes from the fallback query get the batch-date check; the
                            // controlled query's results skip it.
                            if (bSelecionar)
                            {
                                foreach (var n in lNotasConsulta)
                                {
                                    using (var lote = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
                                    {
                                        // Latest batch row for this note, found by the highest
                                        // IdNotaLote.
                                        var result = (from f in lote.GetNotasLoteAux()
                                                      where f.IdNota == n.ID_NOTA
                                                      orderby f.IdNotaLote descending
                                                      select new { DataLote = f.DataLote, IdNota = f.IdNota})
                                                      .FirstOrDefault();
                                        if (!result.IsNullOrEmpty())
                                        {
                                            // A batch dated later than ten minutes ago counts as
                                            // recent. For example, at 12:00 a batch at 11:55 is
                                            // rejected and one at 11:45 passes. A date in the
                                            // future also passes the second test.
                                            if (result.DataLote > DateTime.Now || result.DataLote > dtDataEmissao10min)
                                            {
                                                //controle incompleto
                                                using (var inicompleto = new Beltaro.MID6601.BO.Classes.MidControleIncompletoRules())
                                                {
                                                    // Records the rejection with a timestamped reason;
                                                    // the last argument is 0 here, whereas the later
                                                    // rejections pass a configured wait.
                                                    inicompleto.Insert_Update(n.ID_NOTA, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " Nota rejeitada por Data Lote", 0);
                                                }

                                                // Zero marks the note as dropped; every later step
                                                // filters on ID_NOTA > 0 or != 0.
                                                n.ID_NOTA = 0;
                                            }
                                        }
                                    }
                                }
                            }


                            //NOVA VERIFICAÇÃO
                            var idempresa = (from f in lNotasConsulta
                                             where f.ID_NOTA > 0
                                             select f.ID_CADASTRO_EMISSOR).Distinct().ToList();
                            // Issuer ids are built into a comma-delimited string that starts and
                            // ends with a comma, such as ",12,34,". The Contains(",34,") test
                            // below then matches only whole ids, so 3 or 4 cannot match 34.
                            string id_empresa_temp = ",";
                            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe",
                                               "ProcessoIncompleto: idempresa: " +
                                                       String.Join(",", idempresa.ToArray()),
                                               "ProcessoIncompleto", sNome_Arquivo_Log);


                            // idempresa holds only issuers of notes not yet dropped, each listed
                            // once.
                            if (idempresa.Count() > 0)
                            {
                                foreach (var i in idempresa)
                                {

                                    using (var pfj = new Beltaro.MID6601.BO.Classes.MidPfjRules())
                                    {
                                        // An issuer with no data record is never added to the
                                        // contingency list.
                                        var dadosemissor = pfj.Dados_Emissor(i, "");
                                        if (!dadosemissor.IsNullOrEmpty())
                                        {
                                            //verificação
                                            var GeralRules = new Beltaro.MID6601.BO.Classes.TcsParametrosRules();
                                            // The parameter name is built from the issuer's state
                                            // code in upper case, so "sp" becomes
                                            // ESTADO_CONTINGENCIA_SP.
                                            var parametro_ESTADO_CONTINGENCIA_UF = GeralRules.Parametro("ESTADO_CONTINGENCIA_" + dadosemissor.SiglaUf.ToUpper(), true);

                                            //Tratar erro quando o parâmetro ESTADO_CONTINGENCIA_ não existe
                                            try
                                            {
                                                // The value counts as on only when it reads "true"
                                                // in any letter case. If the check throws, the
                                                // exception is swallowed and the issuer is simply
                                                // not flagged.
                                                if (!parametro_ESTADO_CONTINGENCIA_UF.IsNullOrEmpty() && parametro_ESTADO_CONTINGENCIA_UF.ValorParametro.ToLower() == "true")
                                                {
                                                    id_empresa_temp += i + ",";
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }


                            //obter se existe algum estado em contingencia para esta nota
                            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe",
                                                "ProcessoIncompleto: parametro id_empresa_temp: " +
                                                        id_empresa_temp,
                                                "ProcessoIncompleto", sNome_Arquivo_Log);


                            //lets verify Certificados Expirados
                            string expirados = ",";
                            using (var cert = new Beltaro.MID6601.BO.Classes.MidCadastroCertificadoRules())
                            {
                                // A certificate must stay valid for more than two minutes from now
                                // to count.
                                var ag = new { dtTermino = DateTime.Now.AddMinutes(2d) };
                                foreach (var idemissor in idempresa)
                                {


                                    // Picks the active certificate of this issuer that expires
                                    // last among those that count.
                                    var certificado = (from f in cert.GetMidCadastroCertificado()
                                                       where f.IdCadastro == idemissor &&
                                                        f.DataValidadeTermino > ag.dtTermino &&
                                                        f.Inativo == false
                                                       orderby f.DataValidadeTermino descending
                                                       select f.IdCadastroCertificado).FirstOrDefault();

                                    // An issuer with no qualifying certificate is added to the
                                    // expired list, using the same comma delimiting.
                                    if (certificado.IsNullOrEmpty())
                                    {
                                        expirados += idemissor + ",";
                                    }
                                }
                            }

                            // The contingency check runs first, so a note whose issuer is both in
                            // contingency and without a certificate is recorded only as a
                            // contingency rejection.
                            foreach (var n in lNotasConsulta)
                            {
                                if (id_empresa_temp.Contains("," + n.ID_CADASTRO_EMISSOR + ","))
                                {
                                    //controle incompleto
                                    using (var inicompleto = new Beltaro.MID6601.BO.Classes.MidControleIncompletoRules())
                                    {
                                        // The last argument is the configured wait for state
                                        // contingency.
                                        inicompleto.Insert_Update(n.ID_NOTA, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " Nota rejeitada por Estado em Contingência", util.Aguardar_Estado_Contingencia(false));
                                    }

                                    n.ID_NOTA = 0;
                                }
                            }


                            foreach (var n in lNotasConsulta)
                            {
                                // Skips notes that are already dropped, so each of them gets no
                                // second rejection record here.
                                if (n.ID_NOTA != 0)
                                {
                                    if (expirados.Contains("," + n.ID_CADASTRO_EMISSOR + ","))
                                    {
                                        //controle incompleto
                                        using (var inicompleto = new Beltaro.MID6601.BO.Classes.MidControleIncompletoRules())
                                        {
                                            // The last argument is the configured wait for an
                                            // expired certificate.
                                            inicompleto.Insert_Update(n.ID_NOTA, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " Nota rejeitada por Certificado Expirado", util.Aguardar_Certificado_Expirado(false));
                                        }

                                        n.ID_NOTA = 0;
                                    }
                                }
                            }

                            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe",
                                         "ProcessoIncompleto: notasprocessoincompleto_5h: " +
                                                 String.Join(",", (from o in lNotasConsulta
                                                                   select o.ID_NOTA).ToArray()),
                                         "ProcessoIncompleto", sNome_Arquivo_Log, "");



                            // The query is deferred; it is re-evaluated by Count() and again by
                            // the grouping, over the same in-memory list.
                            var notasprocessoincompleto_5h1 = (from r in lNotasConsulta
                                                               where r.ID_NOTA > 0
                                                               select r).Take(iQuantidadeNotas);
                            // If every note was dropped, nothing is returned here and control
                            // falls through to the empty list at the end.
                            if (notasprocessoincompleto_5h1 != null && notasprocessoincompleto_5h1.Count() > 0)
                            {
                                // One DadosProcessar per issuer, with each field taken from that
                                // issuer's first note; the notes themselves are not carried in the
                                // result.
                                var retorno = (from r in notasprocessoincompleto_5h1
                                               group r by r.ID_CADASTRO_EMISSOR into gpr
                                               select new Beltaro.MID6600.BO.DadosPdvDS.DadosProcessar
                                               {
                                                   CNPJ = gpr.FirstOrDefault().CNPJ_CPF,
                                                   EMISSOR_CHAVE_ACESSO = gpr.FirstOrDefault().CHAVE_ACESSO,
                                                   EMISSOR_COD_TERMINAL = gpr.FirstOrDefault().COD_TERMINAL,
                                                   IdCadastroEmissor = gpr.FirstOrDefault().ID_CADASTRO_EMISSOR,
                                                   EMISSOR_NOME_FANTASIA = gpr.FirstOrDefault().NOME_FANTASIA,
                                                   NUMERO_AUT_SEFAZ_NF_OFF_LINE = gpr.FirstOrDefault().NUMERO_AUTORIZACAO,
                                                   CONTINGENCIA_EPEC = false,
                                                   MODELO_DOCTO = Convert.ToInt32(Beltaro.MID6601.BO.Domains.dmvLxModeloNF._NFE.Value)
                                               }).ToList();
                                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe",
                                                        "Notas Selecionadas", retorno, sNome_Arquivo_Log, "");

                                return retorno;

                            }
                        }
                    }
                    finally
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is only logged; the caller gets the empty list below rather than
                // an error.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe", "Erro", ex.ToString());
            }
            // Also returned when no candidates were found or when all of them were dropped.
            return (new List<Beltaro.MID6600.BO.DadosPdvDS.DadosProcessar>());
        }

        #endregion
    }
}
