/*
 * Builds daily fiscal summary records for a terminal from two sources: SAT devices and the NFC-e
 * summary service. Both public methods walk the control days of a date range in date order. They
 * skip days on which the terminal had no cash control or that already have a closing record for
 * that terminal. For each remaining day they load its attendances, fiscal documents, payments and
 * items, compute totals into SaleQuery, and query the external summary. Each summary entry then
 * becomes an NZ operation plus a closing record completed by SaveReducao. The device id is cached
 * in FiscalFile.Default.IdEcfNFCe, so the first lookup serves later days and later calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public partial class NFCe : BindableBase
    {
        /// <summary>Sales totals of the day being summarized.</summary>
        public SaleQuery SaleQuery { get; set; }

        /// <summary>
        /// For each pending day of the range, checks the SAT status, asks for the day's summary of
        /// the series derived from the SAT serial, and stores each summary entry as an NZ operation
        /// with a closing record of origin SAT. Returns a message only when the status check or the
        /// summary query fails, which ends the run; in every other case, including caught errors,
        /// it returns an empty string.
        /// </summary>
        public string UpdateFiscalReportSAT(int idLoja, int idTerminal, DateTime? dtInicial = null, DateTime? dtFinal = null)
        {
            Logging.LogEnter("", false, () => idLoja, () => idTerminal, () => dtInicial, () => dtFinal);
            
            // When NFCE_GERA_RESUMO is false nothing is written and the empty string returned is
            // the same value a successful run gives.
            if (!Parameter.GetParameter<bool>("NFCE_GERA_RESUMO", true, true))
            {
                Logging.LogExit("Geração resumo SAT desabilitada.", false);
                return "";
            }

            try
            {
                // The default range applies only when both bounds are missing: called on the 21st
                // it covers the 1st to the 20th. If just one bound is given, the other stays null
                // in the query below.
                if (!dtInicial.HasValue && !dtFinal.HasValue)
                {
                    dtInicial = DateTime.Today.AddDays(-20);
                    dtFinal = DateTime.Today.AddDays(-1);
                }

                var loja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();

                // Ordering by date makes closing records get written oldest day first.
                var ctrls = new ObservableCollection<LjvCtrl>(LjvCtrl.Query<LjvCtrl>(it => it.DataCtrl >= dtInicial && it.DataCtrl <= dtFinal).OrderBy(it => it.DataCtrl));
                
                foreach (var ctrl in ctrls)
                {
                    // Days on which this terminal opened no cash control have nothing to
                    // summarize.
                    if (ctrl.LjvCaixaCtrlList == null || ctrl.LjvCaixaCtrlList.Where(it => it.IdTerminal == idTerminal).Count() == 0)
                    {
                        continue;
                    }

                    // A closing record already stored for this date and terminal means the day was
                    // summarized, so overlapping reruns never create a second one.
                    if (LjvEcfReducao.Query<LjvEcfReducao>(it => it.DataMovimento == ctrl.DataCtrl && it.LjvEcfOperacaoRef.LjvCaixaCtrlRef.IdTerminal == idTerminal).FirstOrDefault() != null)
                    {
                        continue;
                    }

                    try
                    {
                        // The status is queried once per pending day, inside the day's try, so an
                        // exception here only skips this day.
                        var statusSat = ConsultaStatusSAT.ConsultarStatus();

                        // A null status or any code other than "10000" ends the whole run with the
                        // device's message; days not yet reached are picked up by a later call
                        // since they still have no closing record.
                        if (statusSat == null || statusSat.EEEEE != "10000")
                        {
                            Logging.LogExit(statusSat?.mensagem ?? "Erro ao consultar as configurações do SAT.", true);
                            return statusSat?.mensagem ?? "Erro ao consultar as configurações do SAT.";
                        }

                        var serieOficial = statusSat.NSERIE;

                        // The cached device id is looked up by the full serial and store only
                        // while unset; if no device matches, FirstOrDefault gives null and the
                        // exception is caught for this day.
                        if (FiscalFile.Default.IdEcfNFCe == default(Guid))
                        {
                            FiscalFile.Default.IdEcfNFCe = LjvEcf.Query<LjvEcf>(it => it.NumeroSerie == serieOficial && it.IdLoja == idLoja).FirstOrDefault().IdEcf;
                        }

                        // A terminal may have several cash controls in one day; the last of these
                        // ids is the one the NZ operation is attached to.
                        var idsCaixaCtrl = ctrl.LjvCaixaCtrlList.Where(it => it.IdTerminal == idTerminal).Select(it => it.IdCaixaCtrl).ToArray();
                        // The date filter runs in the query; the cash-control filter runs in
                        // memory after ToList, since it tests the local id array.
                        var atendimentoQuery = new ObservableCollection<LjvAtendimento>(LjvAtendimento.Query<LjvAtendimento>(it => it.DataAtendimento == ctrl.DataCtrl && !it.AtendimentoCancelado).ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));
                        // Fiscal documents carry no cancellation filter, so documents of cancelled
                        // attendances still widen the receipt range.
                        var atendimentoDocFiscalQuery = new ObservableCollection<LjvAtendimentoDocFiscal>(LjvAtendimentoDocFiscal.Query<LjvAtendimentoDocFiscal>(it => it.LjvAtendimentoRef.DataAtendimento == ctrl.DataCtrl)
                                                                                                                .ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));
                        // Payments come only from non-cancelled sale attendances; SaveReducao
                        // groups them by payment type.
                        var atendimentoPgtoQuery = new ObservableCollection<LjvAtendimentoPgto>(LjvAtendimentoPgto.Query<LjvAtendimentoPgto>(it => it.LjvAtendimentoRef.DataAtendimento == ctrl.DataCtrl && !it.LjvAtendimentoRef.AtendimentoCancelado
                                                                                                                && it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda).ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));
                        // Items are kept only when their attendance has status Cancelado while its
                        // AtendimentoCancelado flag is false and the item itself is not cancelled.
                        var atendimentoItemQuery = new ObservableCollection<LjvAtendimentoItem>(LjvAtendimentoItem.Query<LjvAtendimentoItem>(it => it.LjvAtendimentoRef.LxStatusAtendimento == LxStatusAtendimentoEnum.Cancelado
                                                                                                            && !it.LjvAtendimentoRef.AtendimentoCancelado && it.LjvAtendimentoRef.DataAtendimento == ctrl.DataCtrl && !it.ItemCancelado).ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));

                        // Deferred filter over the in-memory attendances; it is enumerated inside
                        // CalculateTotalSales.
                        var atendimentoSaleQuery = atendimentoQuery.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda);


                        // A fresh SaleQuery per day holds that day's totals, read below as the
                        // record's gross and net sale values.
                        SaleQuery = new SaleQuery();
                        try
                        {
                            SaleQuery.CalculateTotalSales(atendimentoQuery, atendimentoItemQuery, atendimentoSaleQuery, idTerminal);
                        }
                        catch (Exception ex)
                        {
                            // The day's date is added to the error; the day's catch logs it and
                            // moves on to the next day.
                            throw new Exception(String.Format("Erro ao Caclular vendas de NFCe - SAT do dia {0}", ctrl.DataCtrl), ex);
                        }
                        
                        string emsg = "";

                        // The series sent to the summary query is "S" plus serieOficial.Right(5),
                        // while the device lookup uses the full serial.
                        string serie = "S" + serieOficial.Right(5);

                        // Start and end are the same date, so the summary covers just this day.
                        var ret = ConsultaFechamentoSAT.ConsultaSintetica(loja.CnpjCpf, serie, ctrl.DataCtrl, ctrl.DataCtrl, out emsg);

                        if (!string.IsNullOrWhiteSpace(emsg))
                        {
                            // A summary error ends the run at once and returns the message to the
                            // caller.
                            return $"Não foi possível obter as informações de CF-e / SAT com o Mid-e client devido ao seguinte erro:\r\n{emsg}";
                        }

                        // No entries means nothing to record; with no closing record stored, the
                        // day is tried again on a later run.
                        if (ret.Count() == 0)
                        {
                            continue;
                        }

                        // Only the first entry is checked: a missing CNPJ, or one that differs
                        // from the store's after trimming both, skips the day with a warning.
                        if (ret.FirstOrDefault().CNPJ == null || ret.FirstOrDefault().CNPJ != null && ret.FirstOrDefault().CNPJ.Trim() != loja.CnpjCpf.Trim())
                        {
                            Logging.Write(Logging.Event.Warn, $"Não foi possível obter as informações de CF-e / SAT com o Mid-e client referente a NZ data: {ctrl.DataCtrl} devido ao seguinte erro: {ret.FirstOrDefault().Mensagem}");
                            continue;
                        }

                        // A first entry with zero authorised and zero cancelled documents is
                        // treated as no data for the day.
                        if(ret.FirstOrDefault().Autorizadas + ret.FirstOrDefault().Canceladas == 0)
                        {
                            Logging.Write(Logging.Event.Warn, $"Não foi possível obter as informações de NFC-e com o Mid-e client referente a NZ data:{ctrl.DataCtrl}");
                            continue;
                        }

                        foreach (var item in ret)
                        {
                            // Each summary entry gets its own NZ operation stamped with the
                            // current time and the next operation sequence.
                            var ecfOperacao = LjvEcfOperacao.AddNewOperationNew(idsCaixaCtrl.Last(), FiscalFile.Default.IdEcfNFCe, 1, "NZ", DateTime.Now, LjvEcfOperacao.GetNextSequence(), 0, 0, 0, 0, 0);

                            // If the new operation has no device id, it takes the cached one,
                            // looking it up first when still unset.
                            if (ecfOperacao.IdEcf == default(Guid))
                            {
                                if (FiscalFile.Default.IdEcfNFCe == default(Guid))
                                {
                                    FiscalFile.Default.IdEcfNFCe = LjvEcf.Query<LjvEcf>(it => it.NumeroSerie == serieOficial && it.IdLoja == idLoja).FirstOrDefault().IdEcf;
                                }

                                ecfOperacao.IdEcf = FiscalFile.Default.IdEcfNFCe;
                            }
                            
                            // An unsaved operation is not given a closing record; only this entry
                            // is skipped.
                            if (!ecfOperacao.Save())
                            {
                                Logging.Write(Logging.Event.Warn, "Não foi possível gravar a operação.");
                                continue;
                            }

                            // The closing record shares the operation's id. Its receipt range is
                            // the lowest and highest SAT document number of the day, for example
                            // 120 and 125 from documents 120, 121 and 125, or 0 and 0 when there
                            // are none.
                            var reducao = new LjvEcfReducao
                            {
                                IdEcfReducao = ecfOperacao.IdEcfOperacao,
                                DataMovimento = ctrl.DataCtrl,
                                Cro = 1,
                                LxOrigemMovimento = (byte)LxOrigemMovimentoEnum.SAT,
                                CooInicial = atendimentoDocFiscalQuery.Count(it => it.Tipo == "SAT") > 0 ? atendimentoDocFiscalQuery.Where(it => it.Tipo == "SAT").Min(it => it.NumeroDocumento) : 0,
                                CooFinal = atendimentoDocFiscalQuery.Count(it => it.Tipo == "SAT") > 0 ? atendimentoDocFiscalQuery.Where(it => it.Tipo == "SAT").Max(it => it.NumeroDocumento) : 0,
                                GtInicial = 0.00M,
                                GtFinal = 0.00M,
                                ValorVendaBruta = SaleQuery.ValorMercadoria,
                                ValorVendaLiquida = SaleQuery.Subtotal,
                                GnfCancelado = 0,
                                CcfCancelado = 0,
                                Obs = item.Mensagem
                            };

                            // Adds the counters, totalizers and payments, then saves; "SAT" only
                            // names the document in the failure log.
                            SaveReducao(reducao, item.Autorizadas, item.Canceladas, atendimentoQuery, atendimentoDocFiscalQuery, atendimentoPgtoQuery, "SAT");
                        }
                        
                    }
                    catch (Exception err)
                    {
                        // Any failure for this day is logged and the loop goes on to the next day.
                        Logging.Write(Logging.Event.Warn, err);
                    }
                }
            }
            catch (Exception err)
            {
                // Errors outside a day's work are logged, and the caller gets the same empty
                // string as on success.
                Logging.Write(Logging.Event.Warn, err);

                return "";
            }

            Logging.LogExit();
            return "";
        }

        /// <summary>
        /// The NFC-e counterpart of UpdateFiscalReportSAT: for each closed day of the range (by
        /// default the last 20) on which the terminal worked and that has no closing record yet,
        /// asks the NFC-e service for the day's summary of the terminal's active model "65" series
        /// and stores it as an NZ operation with its closing record (origin NFCe), the day's
        /// totalizers and payments. Returns a message only when the terminal has no NFC-e series
        /// or the service query fails, which stops the run; otherwise an empty string.
        /// </summary>
        public string UpdateFiscalReport(int idLoja, int idTerminal, DateTime? dtInicial = null, DateTime? dtFinal = null)
        {
            // Logs the parameters on entry, as the SAT method does.
            Logging.LogEnter("", false, () => idLoja, () => idTerminal, () => dtInicial, () => dtFinal);

            if (!Parameter.GetParameter<bool>("NFCE_GERA_RESUMO", true, true))
            {
                Logging.LogExit("Geração resumo NFC-e desabilitada.", false);
                return "";
            }

            try
            {
                if (!dtInicial.HasValue && !dtFinal.HasValue)
                {
                    dtInicial = DateTime.Today.AddDays(-20);
                    dtFinal = DateTime.Today.AddDays(-1);
                }

                var loja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();

                // The series the terminal issues NFC-e on, and the device record the sales name
                // after store, terminal and series (see SaleRemoteControlClass).
                var serieOficial = LjvNotaFiscalSerie.Query<LjvNotaFiscalSerie>(it => it.IdTerminal == idTerminal && it.IdLoja == idLoja && it.ModeloOficial == "65" && !it.Inativo).Select(it => it.SerieOficial).FirstOrDefault();
                // Without an active model "65" series for this store and terminal, no day can be
                // queried, so the run stops with a message.
                if (serieOficial == null)
                {
                    Logging.LogExit("Não foi encontrada a série para emissão de NFC-e.", true);
                    return "Não foi encontrada a série para emissão de NFC-e.";
                }
                // Concatenated without separators: store 12, terminal 3 and series "1" give
                // "1231".
                var numeroSerie = string.Format("{0}{1}{2}", idLoja, idTerminal, serieOficial);

                var ctrls = new ObservableCollection<LjvCtrl>(LjvCtrl.Query<LjvCtrl>(it => it.DataCtrl >= dtInicial && it.DataCtrl <= dtFinal).OrderBy(it => it.DataCtrl));

                foreach (var ctrl in ctrls)
                {
                    if (ctrl.LjvCaixaCtrlList == null || ctrl.LjvCaixaCtrlList.Where(it => it.IdTerminal == idTerminal).Count() == 0)
                    {
                        continue;
                    }

                    // Same skip rule as the SAT method, so a day is summarized once per terminal
                    // regardless of origin.
                    if (LjvEcfReducao.Query<LjvEcfReducao>(it => it.DataMovimento == ctrl.DataCtrl && it.LjvEcfOperacaoRef.LjvCaixaCtrlRef.IdTerminal == idTerminal).FirstOrDefault() != null)
                    {
                        continue;
                    }

                    try
                    {
                        // A missing device record is caught below and only this day is skipped.
                        if (FiscalFile.Default.IdEcfNFCe == default(Guid))
                        {
                            // Looked up by the composed device number rather than a serial read
                            // from hardware.
                            FiscalFile.Default.IdEcfNFCe = LjvEcf.Query<LjvEcf>(it => it.NumeroSerie == numeroSerie && it.IdLoja == idLoja).FirstOrDefault().IdEcf;
                        }

                        var idsCaixaCtrl = ctrl.LjvCaixaCtrlList.Where(it => it.IdTerminal == idTerminal).Select(it => it.IdCaixaCtrl).ToArray();
                        var atendimentoQuery = new ObservableCollection<LjvAtendimento>(LjvAtendimento.Query<LjvAtendimento>(it => it.DataAtendimento == ctrl.DataCtrl && !it.AtendimentoCancelado).ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));
                        var atendimentoDocFiscalQuery = new ObservableCollection<LjvAtendimentoDocFiscal>(LjvAtendimentoDocFiscal.Query<LjvAtendimentoDocFiscal>(it => it.LjvAtendimentoRef.DataAtendimento == ctrl.DataCtrl)
                                                                                                                .ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));
                        var atendimentoPgtoQuery = new ObservableCollection<LjvAtendimentoPgto>(LjvAtendimentoPgto.Query<LjvAtendimentoPgto>(it => it.LjvAtendimentoRef.DataAtendimento == ctrl.DataCtrl && !it.LjvAtendimentoRef.AtendimentoCancelado
                                                                                                                && it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda).ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));
                        var atendimentoItemQuery = new ObservableCollection<LjvAtendimentoItem>(LjvAtendimentoItem.Query<LjvAtendimentoItem>(it => it.LjvAtendimentoRef.LxStatusAtendimento == LxStatusAtendimentoEnum.Cancelado
                                                                                                            && !it.LjvAtendimentoRef.AtendimentoCancelado && it.LjvAtendimentoRef.DataAtendimento == ctrl.DataCtrl && !it.ItemCancelado).ToList().Where(it => idsCaixaCtrl.Contains(it.IdCaixaCtrl)));

                        var atendimentoSaleQuery = atendimentoQuery.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda);

                        SaleQuery = new SaleQuery();
                        try
                        {
                            SaleQuery.CalculateTotalSales(atendimentoQuery, atendimentoItemQuery, atendimentoSaleQuery, idTerminal);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(String.Format("Erro ao Caclular vendas de NFCe do dia {0}", ctrl.DataCtrl), ex);
                        }

                        // The day's NFC-e numbers (cancelled sales included) bound the query and
                        // the closing record's receipt range.
                        var nfces = atendimentoDocFiscalQuery.Where(it => it.Tipo == "NFCE").ToList();
                        // From documents 500, 501 and 504 the range is 500 to 504; with no NFC-e
                        // documents both ends are 0 and "0" is sent.
                        var nfInicial = nfces.Count > 0 ? nfces.Min(it => it.NumeroDocumento) : 0;
                        var nfFinal = nfces.Count > 0 ? nfces.Max(it => it.NumeroDocumento) : 0;

                        string emsg = "";

                        // The day's summary is restricted to the store's CNPJ, the series and the
                        // day's document number range.
                        var ret = ConsultaSinteticoNFCe.ConsultaSintetica(loja.CnpjCpf, serieOficial, ctrl.DataCtrl, ctrl.DataCtrl, nfInicial.ToString(), nfFinal.ToString(), out emsg);

                        if (!string.IsNullOrWhiteSpace(emsg))
                        {
                            return $"Não foi possível obter as informações de NFC-e com o Mid-e client devido ao seguinte erro:\r\n{emsg}";
                        }

                        // Unlike the SAT method, a null result is also treated as no data and the
                        // day is left for a later run.
                        if (ret == null || ret.Count() == 0)
                        {
                            continue;
                        }

                        // Only the first entry's CNPJ is compared, after trimming, with the
                        // store's.
                        if (ret.FirstOrDefault().CNPJ == null || ret.FirstOrDefault().CNPJ != null && ret.FirstOrDefault().CNPJ.Trim() != loja.CnpjCpf.Trim())
                        {
                            Logging.Write(Logging.Event.Warn, $"Não foi possível obter as informações de NFC-e com o Mid-e client referente a NZ data: {ctrl.DataCtrl}: o CNPJ retornado não é o da loja.");
                            continue;
                        }

                        if (ret.FirstOrDefault().Autorizadas + ret.FirstOrDefault().Canceladas == 0)
                        {
                            Logging.Write(Logging.Event.Warn, $"Não foi possível obter as informações de NFC-e com o Mid-e client referente a NZ data:{ctrl.DataCtrl}");
                            continue;
                        }

                        foreach (var item in ret)
                        {
                            // One NZ operation per summary entry, under the last of the terminal's
                            // cash controls that day.
                            var ecfOperacao = LjvEcfOperacao.AddNewOperationNew(idsCaixaCtrl.Last(), FiscalFile.Default.IdEcfNFCe, 1, "NZ", DateTime.Now, LjvEcfOperacao.GetNextSequence(), 0, 0, 0, 0, 0);

                            if (ecfOperacao.IdEcf == default(Guid))
                            {
                                if (FiscalFile.Default.IdEcfNFCe == default(Guid))
                                {
                                    FiscalFile.Default.IdEcfNFCe = LjvEcf.Query<LjvEcf>(it => it.NumeroSerie == numeroSerie && it.IdLoja == idLoja).FirstOrDefault().IdEcf;
                                }

                                ecfOperacao.IdEcf = FiscalFile.Default.IdEcfNFCe;
                            }

                            if (!ecfOperacao.Save())
                            {
                                Logging.Write(Logging.Event.Warn, "Não foi possível gravar a operação.");
                                continue;
                            }

                            // The receipt range reuses the bounds sent to the service; the record
                            // carries no Obs, unlike the SAT one.
                            var reducao = new LjvEcfReducao
                            {
                                IdEcfReducao = ecfOperacao.IdEcfOperacao,
                                DataMovimento = ctrl.DataCtrl,
                                Cro = 1,
                                LxOrigemMovimento = (byte)LxOrigemMovimentoEnum.NFCe,
                                CooInicial = nfInicial,
                                CooFinal = nfFinal,
                                GtInicial = 0.00M,
                                GtFinal = 0.00M,
                                ValorVendaBruta = SaleQuery.ValorMercadoria,
                                ValorVendaLiquida = SaleQuery.Subtotal,
                                GnfCancelado = 0,
                                CcfCancelado = 0
                            };

                            // "NFC-e" only appears in the failure log.
                            SaveReducao(reducao, item.Autorizadas, item.Canceladas, atendimentoQuery, atendimentoDocFiscalQuery, atendimentoPgtoQuery, "NFC-e");
                        }
                    }
                    catch (Exception err)
                    {
                        Logging.Write(Logging.Event.Warn, err);
                    }
                }
            }
            catch (Exception err)
            {
                // Logged, with the same empty string as a successful run.
                Logging.Write(Logging.Event.Warn, err);

                return "";
            }

            Logging.LogExit();
            return "";
        }

        /// <summary>
        /// Completes a closing record (SAT or NFC-e) with the day's authorised and cancelled
        /// counters, its totalizers and its payments, and saves it.
        /// </summary>
        private void SaveReducao(LjvEcfReducao reducao, int autorizadas, int canceladas, ObservableCollection<LjvAtendimento> atendimentoQuery,
            ObservableCollection<LjvAtendimentoDocFiscal> atendimentoDocFiscalQuery, ObservableCollection<LjvAtendimentoPgto> atendimentoPgtoQuery, string documento)
        {
            // Totalizer sequence numbers start at 1 for this record.
            byte nextSeq = 1;

            // The authorised count is stored as a totalizer value: with 40 authorised and 2
            // cancelled the record gets DOCe-AUT 40 at sequence 1 and DOCe-CANC 2 at sequence 2.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                LegendaTotalizador = "DOCe-AUT",
                ValorTotalizador = autorizadas,
                AliquotaImposto = 0.00M,
                SeqTotalizador = nextSeq++
            });
            
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                LegendaTotalizador = "DOCe-CANC",
                ValorTotalizador = canceladas,
                AliquotaImposto = 0.00M,
                SeqTotalizador = nextSeq++
            });

            // The remaining totalizers are numbered from 3; nextSeq is passed by value, so
            // whatever numbering GetTotalizadores does is not seen here.
            GetTotalizadores( 
                ref reducao, 
                atendimentoQuery, 
                atendimentoDocFiscalQuery, 
                nextSeq);

            // Payment sequences restart at 1, independent of the totalizers.
            nextSeq = 1;
            // Payments are summed per payment-type description, in order of first appearance: card
            // 10, cash 20, card 15 give card 25 at sequence 1 and cash 20 at sequence 2.
            foreach (var pgto in atendimentoPgtoQuery.GroupBy(it => it.LjvTipoPgtoRef.DescTipoPgto).Select(it => 
                                new { DescTipoPgto = it.Key, Valor = it.Sum(pm => pm.Valor) }))
            {
                reducao.LjvEcfReducaoPgtoList.Add(new LjvEcfReducaoPgto
                {
                    SeqPgto = nextSeq++,
                    DescPgto = pgto.DescTipoPgto,
                    ValorPgto = pgto.Valor
                });
            }

            // A failed save is only logged. The operation the caller saved stays in
            // place.
            if (!reducao.Save())
            {
                // Logs the record's LastError, or a generic message naming the document when
                // LastError is null.
                Logging.Write(Logging.Event.Warn, reducao.LastError ?? "Erro ao salvar controle de fechamento " + documento + ".");
            }
        }
    }
}
