/*
 * Runs before a LojaVendaPgto save and decides whether the sale may be imported by looking in a
 * new ExtendedPOS9502 context for cash-register entries with the same branch, terminal, date and
 * closing period. An entry of type RT blocks the import. If there is none, an entry typed "F" plus
 * any payment type used by the sale's installments blocks it instead. When the import is blocked,
 * the fiscal numbers and series carried by this object are still written to the matching stored
 * LOJA_VENDA_PGTO row and saved through that separate context. Only after that is a
 * DomainException thrown, so the fiscal update is kept even though this save is rejected.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LojaVendaPgto
    {
        /// <summary>
        /// Method responsible by implementing the treatment of LojaVendaPgto
        /// before save the data.
        /// </summary>
        /// <param name="context">Domain service.</param>
        /// <param name="changeOperation">Context operation.</param>
        public void OnSavingChanges(LjEtlLojaVendaPgtoDomainService context, ChangeOperation changeOperation)
        {
            // Starts true and only ever turns false; it drives both the fiscal update and the
            // final exception.
            bool podeImportar = true;
			string msgImportacao = string.Empty;
            // A separate context from the domain service, so what it saves is committed on its
            // own, apart from the save this method can abort.
            var edm = new ExtendedPOS9502();
			
            #region [ Validações a serem realziadas para a importação ]
            string strType = string.Empty;
            // Looks for an RT entry for this branch, terminal, date and closing period; according
            // to its message, this means the register was closed in the back office.
            var verificaLjCxLancamento = edm.LOJA_CAIXA_LANCAMENTOS.Where(
                                                  it => it.CODIGO_FILIAL.Equals(CodigoFilial, StringComparison.CurrentCultureIgnoreCase) &&
                                                  it.TERMINAL.Equals(Terminal, StringComparison.CurrentCultureIgnoreCase) &&
                                                  it.DATA == Data && it.PERIODO_FECHAMENTO.Equals(PeriodoFechamento, StringComparison.CurrentCultureIgnoreCase) && it.TIPO_LANCAMENTO_CAIXA == "RT").Select(
                                                  it => new { Filial = it.CODIGO_FILIAL, Terminal = it.TERMINAL, LancamentoCaixa = it.LANCAMENTO_CAIXA }).FirstOrDefault();
            if (verificaLjCxLancamento.IsNullOrEmpty() == false)
            {
                msgImportacao = "A venda não será importada por que o caixa foi fechado na retaguarda!".Translate();
                podeImportar = false;
            }
            else
            {
                // Checked only when no RT entry exists; each distinct payment type is tried once.
                // A later match overwrites the message with the same text, so the result is
                // unchanged.
                foreach (var type in LojaVendaParcelasList.Select(e => e.TipoPgtoFk).Distinct())
                {
                    // Builds the entry type from the payment type, e.g. " D " becomes "FD".
                    strType = "F" + string.Concat(type.Trim());
                    var verificaLjCxImportacao = edm.LOJA_CAIXA_LANCAMENTOS.Where(
                                                  it => it.CODIGO_FILIAL.Equals(CodigoFilial, StringComparison.CurrentCultureIgnoreCase) &&
                                                  it.TERMINAL.Equals(Terminal, StringComparison.CurrentCultureIgnoreCase) &&
                                                  it.DATA == Data && it.PERIODO_FECHAMENTO.Equals(PeriodoFechamento, StringComparison.CurrentCultureIgnoreCase) && it.TIPO_LANCAMENTO_CAIXA.Equals(strType, StringComparison.CurrentCultureIgnoreCase)).Select(
                                                  it => new { Filial = it.CODIGO_FILIAL, Terminal = it.TERMINAL, LancamentoCaixa = it.LANCAMENTO_CAIXA }).FirstOrDefault();
                    if (verificaLjCxImportacao.IsNullOrEmpty() == false)
                    {
                        msgImportacao = "A venda não será importada por que o movimento ja foi integrado na retaguarda!".Translate();
                        podeImportar = false;
                    }
                }
            }
            #endregion [ Validações a serem realziadas para a importação ]
			
            #region [ Atualiza valores de fiscais da tabela de LOJA_VENDA_PGTO ]
            var nrFiscalVenda = NumeroFiscalVenda;
            var nrFiscalTroca = NumeroFiscalTroca;
            var nrFiscalCancelamento = NumeroFiscalCancelamento;

            // The fiscal update runs only for a refused import.
            if (podeImportar == false)
            {
                // Skipped when all three fiscal numbers are empty; a single filled one is enough
                // to proceed.
                if (!(nrFiscalVenda.IsNullOrEmpty() && nrFiscalTroca.IsNullOrEmpty() && nrFiscalCancelamento.IsNullOrEmpty()))
                {
                    var lancamentoCaixa = LancamentoCaixa;
                    var serieNfSaida = SerieNfSaida;
                    var serieNfEntrada = SerieNfEntrada;
                    var serieNfCancelamento = SerieNfCancelamento;
                    // Finds the stored payment row by branch, terminal and cash entry code; if
                    // there is none, nothing is written.
                    var lojaVendaPgto = edm.LOJA_VENDA_PGTO.Where(
                        it => it.CODIGO_FILIAL.Equals(CodigoFilial, StringComparison.CurrentCultureIgnoreCase) &&
                              it.TERMINAL.Equals(Terminal, StringComparison.CurrentCultureIgnoreCase) &&
                              it.LANCAMENTO_CAIXA.Equals(lancamentoCaixa, StringComparison.CurrentCultureIgnoreCase)
                        ).FirstOrDefault();
                    if (lojaVendaPgto.IsNullOrEmpty() == false)
                    {
                        // Each number and series pair is copied together, and only when either of
                        // them differs from the stored row.
                        if (lojaVendaPgto.NUMERO_FISCAL_VENDA_FK != nrFiscalVenda ||
                            lojaVendaPgto.SERIE_NF_SAIDA_FK != serieNfSaida)
                        {
                            lojaVendaPgto.NUMERO_FISCAL_VENDA_FK = nrFiscalVenda;
                            lojaVendaPgto.SERIE_NF_SAIDA_FK = SerieNfSaida;
                        }
                        if (lojaVendaPgto.NUMERO_FISCAL_TROCA_FK != nrFiscalTroca ||
                            lojaVendaPgto.SERIE_NF_ENTRADA_FK != serieNfEntrada)
                        {
                            lojaVendaPgto.NUMERO_FISCAL_TROCA_FK = nrFiscalTroca;
                            lojaVendaPgto.SERIE_NF_ENTRADA_FK = serieNfEntrada;
                        }
                        if (lojaVendaPgto.NUMERO_FISCAL_CANCELAMENTO_FK != nrFiscalCancelamento ||
                            lojaVendaPgto.SERIE_NF_CANCELAMENTO_FK != serieNfCancelamento)
                        {
                            lojaVendaPgto.NUMERO_FISCAL_CANCELAMENTO_FK = nrFiscalCancelamento;
                            lojaVendaPgto.SERIE_NF_CANCELAMENTO_FK = serieNfCancelamento;
                        }
                        // Pushes the changed values into the context's tracked row before saving.
                        edm.LOJA_VENDA_PGTO.ApplyCurrentValues((LOJA_VENDA_PGTO)lojaVendaPgto);
                        edm.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                        edm.AcceptAllChanges();
                    }
                }
            }
            #endregion [ Atualiza valores de fiscais da tabela de LOJA_VENDA_PGTO ]
            
            // Thrown last, after the fiscal update has been saved, so the caller gets the message
            // from whichever check failed.
            if (podeImportar == false)
            {
                throw new DomainException(msgImportacao);
            }
        }
    }
}
