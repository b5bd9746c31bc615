/*
 * Summarises the finished, non-cancelled attendances of one cash-control session, identified by
 * its Guid, into one row per fiscal type with a count and a total value. Sales and returns are
 * summarised separately, and each result is wrapped in an ObservableCollection. A third method
 * reads payment-view rows after first passing the same session id to a preparation call.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    public class PeriodDocuments
    {
        /// <summary>
        /// Number of attendances that fall in the group.
        /// </summary>
        public int Tickets { get; set; }
        public FiscalTypeSaleEnum TipoDocumento { get; set; }
        /// <summary>
        /// Sum of ValorTotal over the group; three sales of one fiscal type totalling 10, 20 and 5
        /// give Tickets 3 and Valor 35.
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// Counts only sales (Venda); if no row matches, the collection is empty and no fiscal type
        /// is listed with zero.
        /// </summary>
        public static ObservableCollection<PeriodDocuments> GetPeriodDocuments(System.Guid idCaixaCtrl)
        {
            return new ObservableCollection<PeriodDocuments>(
                        DatabaseModel.Connection.Table<LjvAtendimento>().Where(it =>
                        it.LxStatusAtendimento == LxStatusAtendimentoEnum.Finished
                        && it.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda
                        && it.AtendimentoCancelado == false
                        && it.IdCaixaCtrl == idCaixaCtrl)
                        .GroupBy(periodDoc => new { periodDoc.LxTipoFiscal })
                        .Select((grouped) => new PeriodDocuments()
                        {
                            Tickets = grouped.Count(),
                            TipoDocumento = grouped.Key.LxTipoFiscal,
                            Valor = grouped.Sum(it => it.ValorTotal).Value
                        })
                );
        }
        /// <summary>
        /// Uses the same filter and grouping as GetPeriodDocuments but for returns (Devolucao).
        /// </summary>
        public static ObservableCollection<PeriodDocuments> GetPeriodDevolutionDocuments(System.Guid idCaixaCtrl)
        {
            return new ObservableCollection<PeriodDocuments>(
                        DatabaseModel.Connection.Table<LjvAtendimento>().Where(it => it.LxStatusAtendimento == LxStatusAtendimentoEnum.Finished
                                                       && it.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao
                                                       && it.AtendimentoCancelado == false
                                                       && it.IdCaixaCtrl == idCaixaCtrl)
                        .GroupBy(periodDoc => new { periodDoc.LxTipoFiscal })
                        .Select((grouped) => new PeriodDocuments()
                        {
                            Tickets = grouped.Count(),
                            TipoDocumento = grouped.Key.LxTipoFiscal,
                            Valor = grouped.Sum(it => it.ValorTotal).Value
                        })
                );
        }
        public static ObservableCollection<VwConsultaVendasPagamentos> GetCardHolders(System.Guid idCaixaCtrl)
        {
            // The query below takes no id, so the session id reaches the result only through this
            // earlier call, which must run first.
            VwConsultaVendasPagamentos.MakeReportA4(idCaixaCtrl);
            return VwConsultaVendasPagamentos.Query<VwConsultaVendasPagamentos>();
        }
    }
}
