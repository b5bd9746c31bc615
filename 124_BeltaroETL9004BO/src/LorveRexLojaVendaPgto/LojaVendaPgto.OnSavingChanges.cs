/*
 * Rejects saving a store sale payment record by throwing a DomainException when the back office
 * has already closed its cash register or integrated its movements. OnSavingChanges looks for
 * matching cash entries in the POS9502 model, keyed by the record's branch, terminal, date and
 * closing period. On rejection, it first copies the record's fiscal numbers and series onto the
 * matching LOJA_VENDA_PGTO row in the POS9508 model and saves that row. Only then does it throw.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using LojaCaixaLancamentos = Beltaro.POS9502.EDM.LOJA_CAIXA_LANCAMENTOS;
    using System.Resources;

    /// <summary>
    /// LojaVendaPgto partial class.
    /// </summary>
    public partial class LojaVendaPgto : Entity
    {
		#region Methods

		/// <summary>
		/// Returns normally only when no blocking cash entry is found; the context and
		/// changeOperation arguments are not read here.
		/// </summary>
		public void OnSavingChanges(LorveRexLojaVendaPgtoDomainService context, ChangeOperation changeOperation)
        {
            // Starts true and is only ever set to false; it controls both the fiscal update and
            // the final throw.
            bool returnResult = true;
            var itemMessage = string.Empty;
            // Two separate contexts are used: posContext for the write to LOJA_VENDA_PGTO and
            // beltaro for reading cash entries.
            var posContext = new Beltaro.POS9508.EDM.ExtendedPOS9508();
            var beltaro = new Beltaro.POS9502.EDM.POS9502();
            string strType = string.Empty;
            // An RT entry for the same branch, terminal, date and closing period marks the
            // register as closed in the back office. Only existence matters, so FirstOrDefault is
            // enough, and the string keys are compared ignoring case.
            var retval = (from it in beltaro.LOJA_CAIXA_LANCAMENTOS where it.CODIGO_FILIAL.Equals(CodigoFilial, StringComparison.CurrentCultureIgnoreCase) && it.TERMINAL.Equals(Terminal, StringComparison.CurrentCultureIgnoreCase) && it.DATA == Data && it.PERIODO_FECHAMENTO.Equals(PeriodoFechamento, StringComparison.CurrentCultureIgnoreCase) && it.TIPO_LANCAMENTO_CAIXA == "RT" select new { it.CODIGO_FILIAL, it.TERMINAL, it.LANCAMENTO_CAIXA }).FirstOrDefault();
            if (!retval.IsNullOrEmpty())
            {
                returnResult = false;
                itemMessage = "A venda não será importada por que o caixa foi fechado na retaguarda!".Translate();
            }
            else
            {
                // Distinct runs on untrimmed values, so types differing only in spaces map to the
                // same code and that code is queried twice, with the same outcome.
                foreach (var item in LojaVendaParcelasList.Select(e => e.TipoPgto).Distinct())
                {
                    // For example, a payment type " 01 " becomes "F01", the entry type meaning
                    // that method's movement was integrated.
                    strType = $"F{item.Trim()}";
                    var retvalCaixa = (from it in beltaro.LOJA_CAIXA_LANCAMENTOS where it.CODIGO_FILIAL.Equals(CodigoFilial, StringComparison.CurrentCultureIgnoreCase) && it.TERMINAL.Equals(Terminal, StringComparison.CurrentCultureIgnoreCase) && it.DATA == Data && it.PERIODO_FECHAMENTO.Equals(PeriodoFechamento, StringComparison.CurrentCultureIgnoreCase) && it.TIPO_LANCAMENTO_CAIXA.Equals(strType, StringComparison.CurrentCultureIgnoreCase) select new { it.CODIGO_FILIAL, it.TERMINAL, it.LANCAMENTO_CAIXA }).FirstOrDefault();
                    // The loop has no break: later types are still queried, but a false
                    // returnResult is never reset to true.
                    if (!retvalCaixa.IsNullOrEmpty())
                    {
                        returnResult = false;
                        itemMessage = "A venda não será importada por que o movimento ja foi integrado na retaguarda!".Translate();
                    }
                    retvalCaixa = null;
                }
            }
            retval = null;


            
            // The fiscal sync happens only on rejection, so a rejected sale still gets its invoice
            // numbers onto the POS row.
            if (returnResult == false)
            {
                string stringValue = NumeroFiscalVenda;
                string stringValue2 = NumeroFiscalTroca;
                string stringValue3 = NumeroFiscalCancelamento;
                // When all three fiscal numbers are null or empty, nothing is copied and only the
                // exception follows.
                if (!stringValue.IsNullOrEmpty() || !stringValue2.IsNullOrEmpty() || !stringValue3.IsNullOrEmpty())
                {
                    string string_venda = SerieNfSaida;
                    string string_troca = SerieNfEntrada;
                    string string_cancelamento = SerieNfCancelamento;

                    // The row is matched by branch, terminal and LancamentoCaixa only; the date
                    // and closing period are not part of this lookup.
                    var posContext1 = posContext.LOJA_VENDA_PGTO.Where(it => it.CODIGO_FILIAL.Equals(CodigoFilial, StringComparison.CurrentCultureIgnoreCase) && it.TERMINAL.Equals(Terminal, StringComparison.CurrentCultureIgnoreCase) && it.LANCAMENTO_CAIXA.Equals(LancamentoCaixa, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

                    if (!posContext1.IsNullOrEmpty())
                    {
                        // Each fiscal number is written together with its series, and only when
                        // either of them differs.
                        if (posContext1.NUMERO_FISCAL_VENDA != stringValue || posContext1.SERIE_NF_SAIDA != string_venda)
                        {
                            posContext1.NUMERO_FISCAL_VENDA = stringValue;
                            posContext1.SERIE_NF_SAIDA = SerieNfSaida;
                        }
                        if (posContext1.NUMERO_FISCAL_TROCA != stringValue2 || posContext1.SERIE_NF_ENTRADA != string_troca)
                        {
                            posContext1.NUMERO_FISCAL_TROCA = stringValue2;
                            posContext1.SERIE_NF_ENTRADA = string_troca;
                        }
                        if (posContext1.NUMERO_FISCAL_CANCELAMENTO != stringValue3 || posContext1.SERIE_NF_CANCELAMENTO != string_cancelamento)
                        {
                            posContext1.NUMERO_FISCAL_CANCELAMENTO = stringValue3;
                            posContext1.SERIE_NF_CANCELAMENTO = string_cancelamento;
                        }
                        // The changes are pushed through the POS9508 context and saved before the
                        // throw, so they persist even though this save is rejected.
                        posContext.LOJA_VENDA_PGTO.ApplyCurrentValues(posContext1);
                        posContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                        posContext.AcceptAllChanges();
                    }
                }
            }
            // The exception carries the last message set, which is translated, and propagates to
            // the caller.
            if (!returnResult) { throw new DomainException(itemMessage);  }      

        }

		#endregion
	}
}
