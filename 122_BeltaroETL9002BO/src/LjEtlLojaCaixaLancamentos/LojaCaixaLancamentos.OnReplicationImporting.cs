/*
 * Checks an incoming cash entry during replication import and hands the same entity back to the
 * caller, who reads valResult and review to decide whether to import it. Only entries whose
 * TipoLancamentoCaixa is "99" are checked. Their TotalVenda total is compared with the payment
 * rows and paid amounts stored locally for the same filial, terminal, date and closing period, and
 * a mismatch clears valResult and fills review. When the totals agree, an existing "RT" entry with
 * the same keys also clears valResult but leaves review empty.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    public partial class LojaCaixaLancamentos : Entity
    {
       /// <summary>
       /// valResult starts true and review empty, so any other entry type passes unchecked. Callers
       /// must read both out values, since the entity itself is never changed.
       /// </summary>
       public Entity OnReplicationImporting(ExtendedPOS9502 context, Entity entity, out bool valResult, out string review)
        {
            valResult = true;
            review = string.Empty;
            // These reads sit outside the try block, so a failing read or cast is not wrapped in
            // DomainException.
            string tipoLancamento = (string)entity.GetPropertyValue("TipoLancamentoCaixa");

            if (tipoLancamento == "99")
            {
                review = string.Empty;
                DateTime _DataCxaLancto = (DateTime)entity.GetPropertyValue("Data");
                string _CodigoFilialCxaLancto = (string)entity.GetPropertyValue("CodigoFilial");
                string _TerminalCxaLancto = (string)entity.GetPropertyValue("Terminal");
                string _LancamentoCaixa = (string)entity.GetPropertyValue("LancamentoCaixa");
                string _PeriodoFechamento = (string)entity.GetPropertyValue("PeriodoFechamento");
                var valorTotalRemessaRT = (decimal)entity.GetPropertyValue("TotalVendaPeriodo");

                try
                {
                    // Sums TOTAL_VENDA over the local payment rows for this filial, terminal, date
                    // and period, keeping only rows that have a matching LOJA_VENDA by filial,
                    // terminal and cash entry.
                    var totais = from totalPgto in context.LOJA_VENDA_PGTO
                                 where totalPgto.CODIGO_FILIAL.Equals(_CodigoFilialCxaLancto, StringComparison.CurrentCultureIgnoreCase)
                                    && totalPgto.TERMINAL.Equals(_TerminalCxaLancto, StringComparison.CurrentCultureIgnoreCase)                                    
                                    && totalPgto.DATA == _DataCxaLancto
                                    && totalPgto.PERIODO_FECHAMENTO.Equals(_PeriodoFechamento, StringComparison.CurrentCultureIgnoreCase)
                                    && context.LOJA_VENDA.Any(totalVenda => totalVenda.CODIGO_FILIAL == totalPgto.CODIGO_FILIAL && totalVenda.TERMINAL_FK == totalPgto.TERMINAL && totalVenda.LANCAMENTO_CAIXA_FK == totalPgto.LANCAMENTO_CAIXA)
                                 select new
                                 {
                                     // Constant key so the grouping below folds every payment row
                                     // into a single group, giving one pair of day totals.
                                     keyID = 1,
                                     TOTAL_VENDA = totalPgto.TOTAL_VENDA
                                 };

                    // Sums VALOR_PAGO over the sales that have at least one matching payment row.
                    // The sum runs in memory after ToList, so no matching sale gives 0.
                    var valorPagoVendas = (from totalVenda in context.LOJA_VENDA
                                           where context.LOJA_VENDA_PGTO.Any(totalPgto => totalVenda.CODIGO_FILIAL == totalPgto.CODIGO_FILIAL && totalVenda.TERMINAL_FK == totalPgto.TERMINAL && totalVenda.LANCAMENTO_CAIXA_FK == totalPgto.LANCAMENTO_CAIXA
                                              && totalPgto.CODIGO_FILIAL.Equals(_CodigoFilialCxaLancto, StringComparison.CurrentCultureIgnoreCase)
                                              && totalPgto.TERMINAL.Equals(_TerminalCxaLancto, StringComparison.CurrentCultureIgnoreCase)
                                              && totalPgto.DATA == _DataCxaLancto
                                              && totalPgto.PERIODO_FECHAMENTO.Equals(_PeriodoFechamento, StringComparison.CurrentCultureIgnoreCase))
                                           select totalVenda.VALOR_PAGO).ToList().Sum();

                    // With no payment rows there is no group, so the loop below does nothing and
                    // the entry is accepted.
                    var totalizadorDifenrecaTotais = from e in totais
                                                     group e by new { keyID = e.keyID } into grp
                                                     select new
                                                     {
                                                         // Each payment row and each matching sale is
                                                         // counted once.
                                                         TotalVenda = grp.Sum(f => f.TOTAL_VENDA),
                                                         ValorPago = valorPagoVendas
                                                     };

                    var verificaDiferencaTotais = totalizadorDifenrecaTotais.ToList();

                    // The single group is compared once. For example, a remitted 150.00 with
                    // payments of 150.00 and paid sales of 140.00 fails the second test and is
                    // rejected.
                    foreach (var registro in verificaDiferencaTotais)
                    {
                        // Either mismatch rejects the entry: the remitted total against the
                        // payment rows, or the payment rows against the paid sales.
                        if (valorTotalRemessaRT != registro.TotalVenda || (registro.TotalVenda != registro.ValorPago))
                        {
                            valResult = false;

                            // The message reports the paid sales total as the back-office value,
                            // not the payment-row total.
                            review = String.Format("O fechamento de caixa na filial {0}, no terminal {1}, na data {2} e no período {3} não será importado porque existem divergências. O valor total na loja é {4} e o valor total na retaguarda é {5}.",
                                                            _CodigoFilialCxaLancto, _TerminalCxaLancto, _DataCxaLancto, _PeriodoFechamento, valorTotalRemessaRT, registro.ValorPago);
                        }
                    }

                    verificaDiferencaTotais = null;

                    // The duplicate check runs only after the totals agree, so review keeps the
                    // divergence message when both checks would fail.
                    if (valResult)
                    {
                        var caixaLancto = from e in context.LOJA_CAIXA_LANCAMENTOS
                                          where e.CODIGO_FILIAL.Equals(_CodigoFilialCxaLancto, StringComparison.CurrentCultureIgnoreCase)
                                             && e.TERMINAL.Equals(_TerminalCxaLancto, StringComparison.CurrentCultureIgnoreCase)
                                             && e.LANCAMENTO_CAIXA.Equals(_LancamentoCaixa, StringComparison.CurrentCultureIgnoreCase)                                             
                                             && e.TIPO_LANCAMENTO_CAIXA.Equals("RT", StringComparison.CurrentCultureIgnoreCase)
                                          select e;

                        // Matches on filial, terminal, LancamentoCaixa and type "RT". Date and
                        // period are not part of this match.
                        var caixaLanctoVerify = caixaLancto.FirstOrDefault();
                        
                        // An existing entry rejects the import without setting a review message.
                        if (!caixaLanctoVerify.IsNullOrEmpty())
                        {
                            valResult = false;
                        }

                        caixaLanctoVerify = null;
                    }

                }
                catch (Exception e)
                {
                    // Wraps any query or comparison failure so the caller receives a
                    // DomainException carrying the full message chain.
                    throw new DomainException(e.GetCompleteMessage());
                }
            }
            // The entity is returned unchanged whether or not it passed.
            return entity;
        }
    }
}
