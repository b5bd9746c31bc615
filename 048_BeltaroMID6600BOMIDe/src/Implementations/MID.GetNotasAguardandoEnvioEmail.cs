/*
 * Builds the list of emitters that have e-mails waiting to be sent for one product, NFCe or NFe,
 * after first putting stalled or failed e-mail records back to the waiting status.
 * GetNotasAguardandoEnvioEmail reads the batch size and sets the log file name. At most once every
 * two hours, tracked in the dtUltimaCorrecaoEmail field, it runs set-based corrections through
 * MidNotaLoteMovEmailRules. Depending on the error text those calls leave in sErroMsg, it then
 * walks the VisoesNFCeRules e-mail views and resets matching records one by one. Finally it
 * selects the waiting records and groups them per emitter into DadosProcessar items, returning
 * null if an exception occurs before that.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Obtém Pendências de Envio de e-Mail para o produto NFCe ou NFe
        /// </summary>
        public List<DadosProcessar> GetNotasAguardandoEnvioEmail(int idProduto)
        {
            // Records a server process log entry with the code 4 plus idProduto before any work
            // starts.
            InsereLogProcessoServidor(4 + idProduto);
            // The Oracle date format is read here and passed to the rules calls below that take a
            // date argument.
            sFormato_Data_Oracle = util.Formato_Data_Oracle();

            //Pegar quantidade de notas por lote configurada
            int iQuatidadeNotasPorLote = Quantidade_Notas(TipoProduto.NFCe.GetHashCode() == idProduto ? "NFCe" : "NFe");
            // Stays null if an exception is thrown before the final selection, and that null is
            // what the method returns.
            List<DadosProcessar> dados = null;

            // The log name keeps the #DATA# placeholder; every GravaLog_Erro call in this method
            // writes to this name.
            if (TipoProduto.NFCe.GetHashCode() == idProduto)
                sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";
            else
                sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";

            try
            {
                // byStatus is the waiting status: the target of the resets below and the filter
                // for the final selection.
                byte byStatus = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value);

                byte lxStatusEmail_Erro_Envio = Convert.ToByte(dmvLxStatusEmail.ERRO_ENVIO.Value),
                     lxStatusEmail_Tentativa_Envio = Convert.ToByte(dmvLxStatusEmail.TENTATIVA_ENVIO.Value);


                // Sets pt-BR culture on the current thread; nothing here restores it, so it stays
                // in effect for later work on the same thread.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);

                // Two cutoffs: send-attempt records older than 60 minutes count as held back, and
                // failed records must be older than 5 minutes to be retried; at 14:00 the cutoffs
                // are 13:00 and 13:55.
                DateTime dtDataEnvio_Represado = DateTime.Now.AddMinutes(-60);
                DateTime dtDataEnvio = DateTime.Now.AddMinutes(-5); // Utilizado nas tratativas de reenvio de emails com erro
                string[] errosEmail =  null;
                
                var atualizouErrosEmail = false;
                // Corrections run only when more than two hours have passed since the last run,
                // and the field is updated first, so a failure inside still waits another two
                // hours. Last run 10:00: a call at 11:30 skips, a call at 12:01 runs. When
                // skipped, errosEmail stays null.
                if (dtUltimaCorrecaoEmail < DateTime.Now.AddHours(-2))
                {
                    dtUltimaCorrecaoEmail = DateTime.Now;
                    // Loads the expected error texts that make a failed e-mail eligible for
                    // resending.
                    errosEmail = new MidErroEmailEsperadoRules().Get().ToArray();
                    atualizouErrosEmail = true;
                }

                MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail l_MidNotaLoteMovEmail = null;
                // Error texts that block an e-mail instead of retrying it; the list always has one
                // entry, so the Count check below is always true.
                List<string> mensagensPDVParaBloquearEmail = new List<string>();
                mensagensPDVParaBloquearEmail.Add("EMAIL INVÁLIDO");
                // Shared by the three set-based calls below and disposed after them, before the
                // per-record passes start.
                MidNotaLoteMovEmailRules rn = new MidNotaLoteMovEmailRules();

                bool executar = true, executarTratativaEmailsRepresados = true;
                string sErroMsg = "";

                #region Tratativas de emails mal sucedidos que precisam de reenvio alguns minutos depois para dar tempo de corrigir cadastro.

                if (atualizouErrosEmail)
                {
                    // Limpar Email inválidos e voltar para Cancelado Reenvio se necessário reprocessar depois de corrigir erro do pdv
                    if (mensagensPDVParaBloquearEmail.Count() > 0)
                    {
                        // Runs before Reenviar_Emails with the error status as source and
                        // CANCELADO_REENVIO as target, so blocking texts are handled before
                        // expected errors are retried.
                        rn.Bloquear_Emails(lxStatusEmail_Erro_Envio, Convert.ToByte(dmvLxStatusEmail.CANCELADO_REENVIO.Value), mensagensPDVParaBloquearEmail, ref sErroMsg);

                        if (sErroMsg != "")
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioEmail", "Erro Mensagens que devem ser desprezadas", sErroMsg, true, sNome_Arquivo_Log, "");
                    }

                    // Mensagens de erro esperadas voltam para Aguardando Envio
                    if (errosEmail != null && errosEmail.Count() > 0)
                    {
                        // Hands the error and waiting statuses, the 5-minute cutoff and the
                        // expected error texts to the rules layer to put matching failed records
                        // back to waiting.
                        rn.Reenviar_Emails(lxStatusEmail_Erro_Envio, byStatus, dtDataEnvio, sFormato_Data_Oracle, errosEmail.ToList(), true, ref sErroMsg);

                        if (sErroMsg != "")
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioEmail", "Erro Mensagens Tratadas", sErroMsg, true, sNome_Arquivo_Log, "");

                        // executar becomes true only when sErroMsg holds text here, so the
                        // per-record pass below acts as a fallback after a reported error;
                        // sErroMsg is not cleared between calls, so text left by Bloquear_Emails
                        // also counts. With an empty expected list executar is true, but the
                        // errosEmail.Any filter then matches nothing.
                        executar = sErroMsg != "";
                    }
                    else
                        executar = true;

                    // Retornar e-mails represados em 1 hora sem ter sido enviados e mandar reenviar
                    rn.Reprocessar_Represado(lxStatusEmail_Tentativa_Envio, byStatus, dtDataEnvio_Represado, sFormato_Data_Oracle, ref sErroMsg);

                    if (sErroMsg != "")
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioEmail", "Erro email represado", sErroMsg, true, sNome_Arquivo_Log, "");

                    // Same rule for held-back records: their per-record pass runs only when
                    // sErroMsg is non-empty after Reprocessar_Represado or an earlier call.
                    executarTratativaEmailsRepresados = sErroMsg != "";
                }
                else
                {
                    // Outside the two-hour window both per-record passes are skipped, which also
                    // keeps the filters below from reaching errosEmail while it is still null.
                    executar = false;
                    executarTratativaEmailsRepresados = false;
                }

                #endregion

                rn.Dispose();

                #region Super Represado.
                // Mudar status dos emails com erro esperado que ainda não foram enviados.
                if (executar)
                {
                    // The NFCe and NFe branches differ only in the view read: GetEmails for NFCe,
                    // GetEmailsNFe otherwise, both from VisoesNFCeRules.
                    if (idProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        using (var Visao = new MID6601.BO.Classes.VisoesNFCeRules())
                        {
                            var VisaoNFCe = Visao.GetEmails();
                            // Selects failed records older than the 5-minute cutoff whose Obs,
                            // upper-cased, contains any expected error text; only Obs is
                            // upper-cased, so an expected text stored in lower case never matches.
                            var emails = VisaoNFCe.Where(f => f.LxStatusEmail == lxStatusEmail_Erro_Envio
                                                                && f.DataEnvio != null
                                                                && f.DataEnvio < dtDataEnvio
                                                                && errosEmail.Any(o => f.Obs.ToUpper().Contains(o))).ToList();

                            // Only IdNotaLoteMovEmail is used from this projection.
                            var selected = emails.Select(f => new { f.IdNotaLoteMovEmail, f.EmailEnvio, f.DataEnvio }).ToList();


                            if (selected.Count() > 0)
                            {
                                foreach (var l_Email in selected)
                                {
                                    // Each match is rewritten as waiting, with Obs cleared and
                                    // DataEnvio set to now, which restarts the time windows used
                                    // above.
                                    l_MidNotaLoteMovEmail = new MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail()
                                    {
                                        IdNotaLoteMovEmail = l_Email.IdNotaLoteMovEmail,
                                        LxStatusEmail = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value),
                                        Obs = "",
                                        DataEnvio = DateTime.Now
                                    };
                                    // One update call per record; an exception here goes to the
                                    // outer catch, leaving earlier records already updated and
                                    // dados null.
                                    MidNotaLoteMovEmailRules.UpdateNotaLoteMovEmail(l_MidNotaLoteMovEmail);
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        using (var Visao = new MID6601.BO.Classes.VisoesNFCeRules())
                        {
                            // Same filter as the NFCe branch, applied to the NFe view.
                            var emails = Visao.GetEmailsNFe().Where(f => f.LxStatusEmail == lxStatusEmail_Erro_Envio
                                                                && f.DataEnvio != null
                                                                && f.DataEnvio < dtDataEnvio
                                                                && errosEmail.Any(o => f.Obs.ToUpper().Contains(o))).ToList();

                            var selected = emails.Select(f => new { f.IdNotaLoteMovEmail, f.EmailEnvio, f.DataEnvio }).ToList();


                            if (selected.Count() > 0)
                            {
                                foreach (var l_Email in selected)
                                {
                                    l_MidNotaLoteMovEmail = new MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail()
                                    {
                                        IdNotaLoteMovEmail = l_Email.IdNotaLoteMovEmail,
                                        LxStatusEmail = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value),
                                        Obs = "",
                                        DataEnvio = DateTime.Now
                                    };
                                    MidNotaLoteMovEmailRules.UpdateNotaLoteMovEmail(l_MidNotaLoteMovEmail);
                                }
                            }
                        }
                    }
                }
                #endregion

                // Retornar e-mails represados em tentativa de envio e mandar reenviar
                if (executarTratativaEmailsRepresados)
                {
                    // Same split by product for the held-back records.
                    if (idProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        using (var Visao = new MID6601.BO.Classes.VisoesNFCeRules())
                        {
                            var VisaoNFCe = Visao.GetEmails();
                            // Records still in the send-attempt status are returned to waiting.
                            // The filter takes records with no send date or with a send date older
                            // than one hour.
                            var emails = VisaoNFCe.Where(f => f.LxStatusEmail == lxStatusEmail_Tentativa_Envio
                                                                    && (f.DataEnvio == null || f.DataEnvio < dtDataEnvio_Represado)).ToList();

                            var selected = emails.Select(f => new { f.IdNotaLoteMovEmail }).ToList();


                            if (selected.Count() > 0)
                            {
                                foreach (var l_Email in selected)
                                {
                                    // Held-back records get the same reset: waiting status, empty
                                    // Obs and current DataEnvio, so a record with no send date
                                    // gets one here.
                                    l_MidNotaLoteMovEmail = new MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail()
                                    {
                                        IdNotaLoteMovEmail = l_Email.IdNotaLoteMovEmail,
                                        LxStatusEmail = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value),
                                        Obs = "",
                                        DataEnvio = DateTime.Now
                                    };
                                    MidNotaLoteMovEmailRules.UpdateNotaLoteMovEmail(l_MidNotaLoteMovEmail);
                                }
                            }
                        }
                    }
                    else
                    {
                        using (var Visao = new MID6601.BO.Classes.VisoesNFCeRules())
                        {
                            // NFe counterpart of the held-back filter above; a null DataEnvio also
                            // qualifies.
                            var emails = Visao.GetEmailsNFe().Where(f => f.LxStatusEmail == lxStatusEmail_Tentativa_Envio
                                                                        && (f.DataEnvio == null || f.DataEnvio < dtDataEnvio_Represado)).ToList();

                            var selected = emails.Select(f => new { f.IdNotaLoteMovEmail }).ToList();


                            if (selected.Count() > 0)
                            {
                                foreach (var l_Email in selected)
                                {
                                    l_MidNotaLoteMovEmail = new MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail()
                                    {
                                        IdNotaLoteMovEmail = l_Email.IdNotaLoteMovEmail,
                                        LxStatusEmail = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value),
                                        Obs = "",
                                        DataEnvio = DateTime.Now
                                    };
                                    MidNotaLoteMovEmailRules.UpdateNotaLoteMovEmail(l_MidNotaLoteMovEmail);
                                }
                            }
                        }
                    }
                }

                //Selecionar apenas os lotes com quantidade de notas por lote
                if (idProduto == TipoProduto.NFCe.GetHashCode())
                {
                    var rnProduto = new MidNotaLoteMovEmailRules();
                    // Selects waiting NFCe records using the configured batch size; on error the
                    // message is logged and the returned collection is still grouped below.
                    var colLotes = rnProduto.GetMidNotaNFCeLoteMovEmailSelection(byStatus, iQuatidadeNotasPorLote, sFormato_Data_Oracle, ref sErroMsg);

                    if (sErroMsg != "")
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioEmail", "Erro seleção email pendente", sErroMsg, true, sNome_Arquivo_Log, "");

                    // Groups the selected records by emitter and counts them: three records for
                    // emitter 10 and one for emitter 20 give two items with PENDENTES 3 and 1,
                    // each tagged EMAIL.
                    dados = colLotes
                        .GroupBy(r => r.ID_CADASTRO_EMISSOR)
                        .Select(l_Lotes => new DadosProcessar
                        {
                            TIPO_OPERACAO = "EMAIL",
                            IdCadastroEmissor = l_Lotes.Key,
                            PENDENTES = l_Lotes.Count()
                        })
                        .ToList();

                    rnProduto.Dispose();
                }
                else
                {
                    var rnProduto = new MidNotaLoteMovEmailRules();
                    // NFe counterpart of the selection above, grouped the same way.
                    var colLotes = rnProduto.GetMidNotaNFeLoteMovEmailSelection(byStatus, iQuatidadeNotasPorLote, sFormato_Data_Oracle, ref sErroMsg);

                    if (sErroMsg != "")
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioEmail", "Erro seleção email pendente", sErroMsg, true, sNome_Arquivo_Log, "");

                    dados = colLotes
                        .GroupBy(r => r.ID_CADASTRO_EMISSOR)
                        .Select(l_Lotes => new DadosProcessar
                        {
                            TIPO_OPERACAO = "EMAIL",
                            IdCadastroEmissor = l_Lotes.Key,
                            PENDENTES = l_Lotes.Count()
                        })
                        .ToList();

                    rnProduto.Dispose();
                }


            }
            catch (Exception ex)
            {
                // Any exception is logged with its full text and not rethrown; dados is returned
                // as it stood, null if the grouping was never reached.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioEmail", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
            return dados;
        }
    }
}
