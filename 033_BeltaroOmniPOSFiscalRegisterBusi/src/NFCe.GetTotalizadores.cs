/*
 * Appends the fiscal totalizer rows to a reduction record from the day's sales and their fiscal
 * documents. One method does it all: it fills the reduction's totalizer list with counts, each a
 * fixed legend string with a sequence number taken from an incrementing counter. Most rows count
 * invoices with model "55" by attendance type, document type and status code. One row counts sales
 * with gift-voucher items. When a parameter is on, the returned-goods row also adds documents
 * still held in the offline store. The last three rows count offline records that have not been
 * sent yet, grouped by document type.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;
using SQLite;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.ClientTools;
namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public partial class NFCe : BindableBase
    {

        /// <summary>
        /// Adds 20 rows in a fixed order, and that order sets each row's SeqTotalizador, from
        /// counter to counter + 19. counter is a byte passed by value, so the increments stay
        /// inside this method and the caller's value does not change. reducao is passed by ref, but
        /// only its list is changed; the reference itself is never reassigned. Every row has
        /// AliquotaImposto 0 and a count cast to decimal.
        /// </summary>
        public void GetTotalizadores(ref LjvEcfReducao reducao, ObservableCollection<LjvAtendimento> sales, ObservableCollection<LjvAtendimentoDocFiscal> invoices, byte counter)
        {
            // Counts sales of type Venda whose ValorItensValePresente is above zero. A null value
            // is treated as 0, so that sale is not counted.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nCartaoPre",
                ValorTotalizador = (decimal)sales.Count(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && (it.ValorItensValePresente ?? 0m) > 0m),
                AliquotaImposto = 0m
            });

            // The flag chooses how the "DOCe-nDevAut" row is computed. Only the true branch reads
            // the offline store for that row; the false branch counts status-2 invoices only.
            var parameterConsiderarNfcePendentesNaReducaoZ = Parameter.GetParameter<bool>("GERA_RESUMO_COM_DADOS_PENDENTES", false, true);
            if (parameterConsiderarNfcePendentesNaReducaoZ)
            {
                // Invoices with model "55" and status 1 that belong to a sale in sales. The join
                // keeps one entry per matching sale and keeps the invoice, not the sale. ToList
                // fixes the result so the counts below all see the same set.
                var invoicesEmitted = invoices.Where(it => it.ModeloDocumento == "55" && it.LxStatusNF == 1)
                                              .Join(sales, doc => doc.IdAtendimento, aten => aten.IdAtendimento, (doc, aten) => doc).ToList();
                // Offline attendance records with no DataSaida, limited to those whose DataEntrada
                // falls on the calendar date of the first sale in sales. The date part is
                // compared, so the time of day plays no part.
                var unsyncInvoices = ModelBase<LjvDadosOfflineModel>.Query<LjvDadosOffline>(f => f.LxTipoDadoOffline == LxTipoDadoOfflineEnum.Atendimento && f.DataSaida == null)
                                                                    .Where(h => h.DataEntrada.Date == sales.FirstOrDefault().DataAtendimento.Date);

                // Stays 0 unless some status-1 returned-goods invoices also appear among the
                // unsent offline returned-goods records. It is subtracted from the total below.
                int emittedNfces = 0;

                if (invoicesEmitted != null && invoicesEmitted.Count() > 0)
                {
                    // Matches status-1 returned-goods invoices to unsent offline records of
                    // document type Devolucao. The key is the attendance id as a string compared
                    // with Identificador, so the two must have the same text form.
                    var totalAutorizadosNaoSincronizados = invoicesEmitted.Where(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao)
                                                                          .Join(unsyncInvoices.Where(f => f.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao), dap => dap.IdAtendimento.ToString(), offline => offline.Identificador, (dap, offline) => dap).Count();

                    if (totalAutorizadosNaoSincronizados > 0)
                    {
                        // The status-1 returned-goods invoices that have no offline match.
                        // Example: 2 such invoices, 1 matched, gives 2 - 1 = 1.
                        emittedNfces = invoicesEmitted.Where(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao).Count() - totalAutorizadosNaoSincronizados;
                    }
                }

                // Sales that have an unsent offline record of any document type, found by joining
                // Identificador to the sale id as a string. The join yields the sale objects from
                // sales.
                var salesUnsync = new ObservableCollection<LjvAtendimento>(unsyncInvoices.Join(sales, off => off.Identificador, aten => aten.IdAtendimento.ToString(), (off, aten) => aten).ToList());

                // Returned-goods sales that have no fiscal document and are not in salesUnsync.
                // Except also drops duplicates.
                int countBreaks = sales.Where(h => h.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && h.LjvAtendimentoDocFiscalList.Count() == 0)
                                       .Except(salesUnsync).Select(j => j.IdAtendimento).Count();

                // Adds five parts: the status-2 returned-goods invoices, the status-1
                // returned-goods invoices, the unsent returned-goods sales and countBreaks, then
                // subtracts emittedNfces. Example: 3 + 2 + 1 + 1 - 1 = 6, where emittedNfces is 1
                // because 1 of the 2 status-1 invoices was matched offline.
                reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
                {
                    SeqTotalizador = counter++,
                    LegendaTotalizador = "DOCe-nDevAut",
                    ValorTotalizador = (decimal)(invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao && it.LxStatusNF == 2)
                                                                                             + (invoicesEmitted != null && invoicesEmitted.Count() > 0 ? invoicesEmitted.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao) : 0)
                                                                                             + (salesUnsync != null && salesUnsync.Count() > 0 ? salesUnsync.Where(f => f.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao).Count() : 0)
                                                                                             + countBreaks
                                                                                             - emittedNfces),
                    AliquotaImposto = 0m
                });
            }
            else
            {
                // With the flag off, only status-2 returned-goods invoices are counted, and the
                // offline store is not read here.
                reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
                {
                    SeqTotalizador = counter++,
                    LegendaTotalizador = "DOCe-nDevAut",
                    ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao && it.LxStatusNF == 2),
                    AliquotaImposto = 0m
                });
            }

            // The returned-goods rows use attendance Devolucao and document type Devolucao, and
            // differ only by status code (3, 4, 5). The later groups follow the same pattern:
            // status 2, 3, 4 and 5 in that order.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nDevCanc",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao && it.LxStatusNF == 3),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nDevInu",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao && it.LxStatusNF == 4),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nDevDen",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.Devolucao && it.LxStatusNF == 5),
                AliquotaImposto = 0m
            });

            // Sale rows for document type NotaFiscal. Each count goes over the whole invoices
            // collection, not only invoicesEmitted.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenAut",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscal && it.LxStatusNF == 2),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenCanc",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscal && it.LxStatusNF == 3),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenInu",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscal && it.LxStatusNF == 4),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenDen",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscal && it.LxStatusNF == 5),
                AliquotaImposto = 0m
            });

            // The same four status codes, for document type NotaFiscalUltraCreditoPremiado.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenSAut",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalUltraCreditoPremiado && it.LxStatusNF == 2),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenSCanc",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalUltraCreditoPremiado && it.LxStatusNF == 3),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenSInu",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalUltraCreditoPremiado && it.LxStatusNF == 4),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenSDen",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalUltraCreditoPremiado && it.LxStatusNF == 5),
                AliquotaImposto = 0m
            });

            // The same four status codes, for document type NotaFiscalBoleto. This type has no
            // matching row in the offline group counts at the end.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nAVenAut",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalBoleto && it.LxStatusNF == 2),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nAVenCanc",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalBoleto && it.LxStatusNF == 3),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nAVenInu",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalBoleto && it.LxStatusNF == 4),
                AliquotaImposto = 0m
            });

            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nAVenDen",
                ValorTotalizador = (decimal)invoices.Count(it => it.LjvAtendimentoRef.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && it.ModeloDocumento == "55" && it.LxTipoDocumento == LxTipoDocumentoEnum.NotaFiscalBoleto && it.LxStatusNF == 5),
                AliquotaImposto = 0m
            });

            // Ids of every sale not marked cancelled, of any attendance type, as strings. Strings
            // are used because the offline records store the id as the string Identificador.
            string[] idsAtendimentoDev = sales.Where(it => it.AtendimentoCancelado == false).Select(it => it.IdAtendimento.ToString()).ToArray();

            // Runs again without the date filter used above, so unsent records from other days can
            // match if their id is among the sale ids.
            var atsQuery = ModelBase<LjvDadosOfflineModel>.Query<LjvDadosOffline>(it => it.LxTipoDadoOffline == LxTipoDadoOfflineEnum.Atendimento && it.DataSaida == null);
            // Groups the matching unsent offline records by LxTipoDocumento and counts each group.
            // Each row below takes only the group with its document type. If that group is
            // missing, Sum over nothing gives 0.
            var ods = atsQuery.Where(at => idsAtendimentoDev.Contains(at.Identificador)).GroupBy(it => it.LxTipoDocumento).Select(it => new { TipoDocumento = it.Key, quantidade = it.Count() }).ToList();

            // Counts unsent offline records with document type Devolucao.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nDevAgend",
                ValorTotalizador = (decimal)ods.Where(it => it.TipoDocumento == LxTipoDocumentoEnum.Devolucao).Sum(it => it.quantidade),
                AliquotaImposto = 0m
            });

            // Counts unsent offline records with document type NotaFiscal.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenAgend",
                ValorTotalizador = (decimal)ods.Where(it => it.TipoDocumento == LxTipoDocumentoEnum.NotaFiscal).Sum(it => it.quantidade),
                AliquotaImposto = 0m
            });

            // Counts unsent offline records with document type NotaFiscalUltraCreditoPremiado.
            // This is the last row, and its sequence number is counter + 19.
            reducao.LjvEcfReducaoTotalizadorList.Add(new LjvEcfReducaoTotalizador
            {
                SeqTotalizador = counter++,
                LegendaTotalizador = "DOCe-nVenSAgend",
                ValorTotalizador = (decimal)ods.Where(it => it.TipoDocumento == LxTipoDocumentoEnum.NotaFiscalUltraCreditoPremiado).Sum(it => it.quantidade),
                AliquotaImposto = 0m
            });
        }
    }
}
