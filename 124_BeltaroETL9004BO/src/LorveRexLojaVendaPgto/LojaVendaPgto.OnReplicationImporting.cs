/*
 * Decides whether a replicated sale-payment record may be imported by looking in a separate
 * back-office cash ledger for a closing entry ("RT") or for entries already posted for any of the
 * sale's payment types. When the record is rejected, the fiscal note numbers and series carried by
 * the incoming entity are copied onto the matching row in the local context and saved. The method
 * returns the incoming entity unchanged, and the caller learns the outcome only through valResult
 * and review.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto {
    using System;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    
    
    /// <summary>
    /// LojaVendaPgto EDM Entity Implementation
    /// </summary>
    public partial class LojaVendaPgto
        : global::Beltaro.Data.Entity
    {

        #region Replication Extensions

        public Beltaro.Data.Entity OnReplicationImporting(Beltaro.POS9508.EDM.ExtendedPOS9508 context, Entity entity, out bool valResult, out string review)
        {
            // Start as accepted with an empty message; only the checks below turn this false.
            valResult = true;
            review = string.Empty;

            // These four values form the key that both ledger queries match on; the string parts
            // compare case-insensitively and the date must be equal.
            string codigoFilial = entity.GetPropertyValue<string>("CodigoFilial");
            string terminal = entity.GetPropertyValue<string>("Terminal");
            DateTime dataVenda = entity.GetPropertyValue<DateTime>("Data");
            string periodoFachamento = entity.GetPropertyValue<string>("PeriodoFechamento");
            // The ledger is read through this separate context, while the context passed in is the
            // only one written to further down.
            Beltaro.POS9502.EDM.POS9502 beltaro9004 = new Beltaro.POS9502.EDM.POS9502();
            var strType = string.Empty;

            var caixaFechado = beltaro9004.LOJA_CAIXA_LANCAMENTOS.Where(e => e.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase)
                                                                         && e.TERMINAL.Equals(terminal, StringComparison.CurrentCultureIgnoreCase)
                                                                         && e.DATA == dataVenda
                                                                         && e.PERIODO_FECHAMENTO.Equals(periodoFachamento, StringComparison.CurrentCultureIgnoreCase)
                                                                         && e.TIPO_LANCAMENTO_CAIXA == "RT").Select(it => new { it.CODIGO_FILIAL, it.TERMINAL, it.LANCAMENTO_CAIXA }).FirstOrDefault();


            // A matching "RT" entry for the same branch, terminal, date and closing period rejects
            // the sale, and the per-type checks are then skipped.
            if (!caixaFechado.IsNullOrEmpty())
            {
                review = "A venda não será importada por que o caixa foi fechado na retaguarda!".Translate();
                valResult = false;
            }
            else
            {
                // The incoming entity is treated as this class, so its installments can be read.
                var pgto = entity as LojaVendaPgto;
                // Distinct makes a payment type used by several installments cost only one query.
                foreach (var tipoPgto in pgto.LojaVendaParcelasList.Select(e => e.TipoPgto).Distinct())
                {
                    // The ledger type code is "F" plus the trimmed payment type; for example, " D
                    // " gives "FD".
                    strType = string.Format("F{0}", tipoPgto.Trim());
                    var lojaCaixa = beltaro9004.LOJA_CAIXA_LANCAMENTOS.Where(e => e.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase)
                                                                               && e.TERMINAL.Equals(terminal, StringComparison.CurrentCultureIgnoreCase)
                                                                               && e.DATA == dataVenda
                                                                               && e.PERIODO_FECHAMENTO.Equals(periodoFachamento, StringComparison.CurrentCultureIgnoreCase)
                                                                               && e.TIPO_LANCAMENTO_CAIXA.Equals(strType, StringComparison.CurrentCultureIgnoreCase)).Select(it => new { it.CODIGO_FILIAL, it.TERMINAL, it.LANCAMENTO_CAIXA }).FirstOrDefault();
                    // The loop does not stop at the first hit, so later hits just set the same
                    // message and flag again.
                    if (!lojaCaixa.IsNullOrEmpty())
                    {
                        review = "A venda não será importada por que o movimento ja foi integrado na retaguarda!".Translate();
                        valResult = false;
                    }
                    lojaCaixa = null;
                }
            }

            caixaFechado = null;

            // The fiscal data is synchronised only for a rejected sale.
            if (!valResult)
            {
                #region Atualiza NF da Pgto

                string nfVenda = entity.GetPropertyValue<string>("NumeroFiscalVenda");
                string nfTroca = entity.GetPropertyValue<string>("NumeroFiscalTroca");
                string nfCancelamento = entity.GetPropertyValue<string>("NumeroFiscalCancelamento");


                // The local record is looked up only when at least one of the three fiscal numbers
                // is present.
                if (!nfVenda.IsNullOrEmpty() || !nfTroca.IsNullOrEmpty() || !nfCancelamento.IsNullOrEmpty())
                {
                    var lancamentoCaixa = entity.GetPropertyValue<string>("LancamentoCaixa");

                    var provSaida = entity.GetPropertyValue<string>("SerieNfSaida");
                    var provEntrada = entity.GetPropertyValue<string>("SerieNfEntrada");
                    var provCancelamento = entity.GetPropertyValue<string>("SerieNfCancelamento");

                    // The local row is matched on branch, terminal and cash entry, and only the
                    // first match is updated.
                    Beltaro.POS9508.EDM.LOJA_VENDA_PGTO lojaVendaPgto = context.LOJA_VENDA_PGTO.Where(it => it.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase)
                                                                                                      && it.TERMINAL.Equals(terminal, StringComparison.CurrentCultureIgnoreCase)
                                                                                                      && it.LANCAMENTO_CAIXA.Equals(lancamentoCaixa, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                    
                    if (!lojaVendaPgto.IsNullOrEmpty())
                    {
                        // Number and series are handled as a pair: if either differs, both are
                        // overwritten with the incoming values, even empty ones.
                        if (lojaVendaPgto.NUMERO_FISCAL_VENDA != nfVenda || lojaVendaPgto.SERIE_NF_SAIDA != provSaida)
                        {
                            lojaVendaPgto.NUMERO_FISCAL_VENDA = nfVenda;
                            lojaVendaPgto.SERIE_NF_SAIDA = provSaida;
                        }

                        if (lojaVendaPgto.NUMERO_FISCAL_TROCA != nfTroca || lojaVendaPgto.SERIE_NF_ENTRADA != provEntrada)
                        {
                            lojaVendaPgto.NUMERO_FISCAL_TROCA = nfTroca;
                            lojaVendaPgto.SERIE_NF_ENTRADA = provEntrada;
                        }

                        if (lojaVendaPgto.NUMERO_FISCAL_CANCELAMENTO != nfCancelamento || lojaVendaPgto.SERIE_NF_CANCELAMENTO != provCancelamento)
                        {
                            lojaVendaPgto.NUMERO_FISCAL_CANCELAMENTO = nfCancelamento;
                            lojaVendaPgto.SERIE_NF_CANCELAMENTO = provCancelamento;
                        }
                        
                        // The row is marked with its current values, saved with changes accepted
                        // after the save, and then all changes on the context are accepted.
                        context.LOJA_VENDA_PGTO.ApplyCurrentValues(lojaVendaPgto);
                        context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                        context.AcceptAllChanges();
                    }
                }

                #endregion
            }
            // The same entity is returned whether the sale was accepted or rejected.
            return entity;
        }
        #endregion
    }
}
