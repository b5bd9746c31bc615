/*
 * Builds the list of filter exclusions for four cash tables and provides query entry points for
 * those tables' entities. GetExcludedFilters starts with two fixed entries and adds more for each
 * column that the EDM reports as filter-disabled, giving every such column two forms: property
 * name and qualified column name. The ById queries read a search definition string from the web
 * cache under the Guid's text. AddEntitySearchId must store that definition before a ById query
 * can find it, and RemoveEntitySearchId drops it. The ByExample queries serialize an entity into
 * an EntitySearch list instead. Both kinds pass the string, with an empty second argument, to the
 * matching ByEntitySearch or ByEntitySearchNoAssociations method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
    {

        #region [ Script/Rule Excluded ]

        /// <summary>
        /// Returns entries shaped "EntityName|Key" for every column that must not be filtered on,
        /// across LJV_CAIXA_LANCAMENTO, LJV_CAIXA_RECEBIMENTO, LJV_CAIXA_RECEBIMENTO_DOC and
        /// LJV_CAIXA_RECEBIMENTO_PGTO, in that order. The four tables are checked for 10, 9, 12 and
        /// 21 columns. With all of them disabled, the list holds 2 + 2 × 52 = 106 entries. With
        /// none disabled, it holds only the two fixed entries.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // One list collects the entries for all four tables. Each table's block only appends
            // to it, so the blocks can be reordered without changing the contents, only the order.
            List<string> excluirAtributo = new List<string>();



            // These two entries are added whatever the EDM reports. LxStatusRegistro is therefore
            // always excluded for LjvCaixaLancamento, even though no disabled-list check names it.
            excluirAtributo.Add("LjvCaixaLancamento|LxStatusRegistro");
            excluirAtributo.Add("LjvCaixaLancamento|0");
                // Asks the EDM for the disabled columns of this table by its database name. The
                // entries come back qualified as "TABLE.COLUMN", which is the form every Contains
                // check below compares against.
                string[] disabledList0 = GetEDM().GetFilteringDisabledList("LJV_CAIXA_LANCAMENTO");
    
                    // An empty array skips all the checks. Only the fixed entries above then stand
                    // for this table.
                    if (disabledList0.Length > 0)
                    {
                        // Contains here is LINQ's Enumerable.Contains with default string
                        // equality, so matching is exact and case-sensitive. For example,
                        // "ljv_caixa_lancamento.cancelado" would not match and would add nothing.
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.CANCELADO"))
                        {
                          // Each disabled column is added twice. The first form uses the entity
                          // property name and the second uses the qualified column name, so a
                          // lookup by either key finds it. For example, CANCELADO yields
                          // "LjvCaixaLancamento|Cancelado" and
                          // "LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.CANCELADO".
                          excluirAtributo.Add("LjvCaixaLancamento|Cancelado");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.CANCELADO");
                        }
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.CANCELADO_ECF"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|CanceladoEcf");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.CANCELADO_ECF");
                        }
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|DataHoraCancelamento");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO");
                        }
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|DataHoraLancamento");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO");
                        }
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.HISTORICO"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|Historico");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.HISTORICO");
                        }
                        // The key column is handled like any other. If the EDM disables it,
                        // IdCaixaLancamento is excluded as well.
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|IdCaixaLancamento");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO");
                        }
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|IdEcfOperacao");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO");
                        }
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|IdLancamentoTipo");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO");
                        }
                        // LX_ID_TIPO_PGTO also appears in the payment table further down. The
                        // prefix keeps the two exclusions separate, so disabling it in one table
                        // leaves the other untouched.
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|LxIdTipoPgto");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO");
                        }
                        // Any column in the disabled list that none of these checks name is
                        // ignored and produces no entry.
                        if (disabledList0.Contains("LJV_CAIXA_LANCAMENTO.VALOR"))
                        {
                          excluirAtributo.Add("LjvCaixaLancamento|Valor");
                          excluirAtributo.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.VALOR");
                        }
            }


            // Repeats the same pattern for the receipt table. Its entries use the
            // LjvCaixaRecebimento prefix and its own disabled-list lookup.
            string[] disabledList1 = GetEDM().GetFilteringDisabledList("LJV_CAIXA_RECEBIMENTO");
    
                    // Same empty-array shortcut as the first table. Nothing from this table is
                    // excluded unless the EDM lists at least one of its columns.
                    if (disabledList1.Length > 0)
                    {
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|IdAdmCartao");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO");
                        }
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|IdCaixaRecebimento");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO");
                        }
                        // As with every check, only the exact qualified name
                        // "LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ" triggers the pair for IdCrmPfj.
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|IdCrmPfj");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ");
                        }
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|IdMoedaIndicador");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR");
                        }
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|LxCodTefRede");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE");
                        }
                        // VALOR_DESCONTO, VALOR_ENCARGO, VALOR_ORIGINAL and VALOR_TOTAL also exist
                        // in the document table. Because each table has its own lookup and prefix,
                        // disabling them here does not exclude them there.
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|ValorDesconto");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO");
                        }
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|ValorEncargo");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO");
                        }
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|ValorOriginal");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL");
                        }
                        if (disabledList1.Contains("LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimento|ValorTotal");
                          excluirAtributo.Add("LjvCaixaRecebimento|LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL");
                        }
            }


            // Third table, checked for 12 columns. Its entries carry the LjvCaixaRecebimentoDoc
            // prefix.
            string[] disabledList2 = GetEDM().GetFilteringDisabledList("LJV_CAIXA_RECEBIMENTO_DOC");
    
                    // Skipped as a whole when the EDM reports no disabled columns for this table.
                    if (disabledList2.Length > 0)
                    {
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|ChequeCartao");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|DataHoraTef");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|IdBandeiraTef");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|IdCaixaRecebimentoDoc");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|IdRedeControladora");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LxCodTefRede");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE");
                        }
                        // NSU_TEF and DATA_HORA_TEF are also checked in the payment table. The
                        // entries here only cover the document entity.
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|NsuTef");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|ValorDesconto");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|ValorEncargo");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|ValorOriginal");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL");
                        }
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|ValorTotal");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL");
                        }
                        // The last check of this table. A fully disabled document table
                        // contributes 24 entries.
                        if (disabledList2.Contains("LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|Vencimento");
                          excluirAtributo.Add("LjvCaixaRecebimentoDoc|LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO");
                        }
            }


            // Fourth and largest table, with 21 columns checked. When every column is disabled, it
            // adds 42 of the 106 possible entries.
            string[] disabledList3 = GetEDM().GetFilteringDisabledList("LJV_CAIXA_RECEBIMENTO_PGTO");
    
                    // Same guard as the other blocks. Only the fixed entries and the earlier
                    // tables' entries remain when this array is empty.
                    if (disabledList3.Length > 0)
                    {
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.AGENCIA"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|Agencia");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.AGENCIA");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.BANCO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|Banco");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.BANCO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_CARTAO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|ChequeCartao");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_CARTAO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_DIGITO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|ChequeDigito");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_DIGITO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.CONTA_CORRENTE"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|ContaCorrente");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.CONTA_CORRENTE");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.COTACAO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|Cotacao");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.COTACAO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.DATA_HORA_TEF"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|DataHoraTef");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.DATA_HORA_TEF");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.ID_ADM_CARTAO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|IdAdmCartao");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.ID_ADM_CARTAO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.ID_BANDEIRA_TEF"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|IdBandeiraTef");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.ID_BANDEIRA_TEF");
                        }
                        // The payment key column is excludable on the same terms as its other
                        // columns.
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO_PGTO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|IdCaixaRecebimentoPgto");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO_PGTO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.ID_ECF_OPERACAO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|IdEcfOperacao");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.ID_ECF_OPERACAO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.ID_MOEDA_INDICADOR"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|IdMoedaIndicador");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.ID_MOEDA_INDICADOR");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.ID_REDE_CONTROLADORA"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|IdRedeControladora");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.ID_REDE_CONTROLADORA");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.LX_ID_TIPO_PGTO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LxIdTipoPgto");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.LX_ID_TIPO_PGTO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.NSU_TEF"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|NsuTef");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.NSU_TEF");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.NUMERO_TITULO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|NumeroTitulo");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.NUMERO_TITULO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.PARCELAS_CARTAO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|ParcelasCartao");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.PARCELAS_CARTAO");
                        }
                        // Each check is independent of the others. For example, disabling only
                        // TROCO adds exactly the two entries below and nothing for VALOR or
                        // VALOR_MOEDA.
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.TROCO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|Troco");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.TROCO");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.VALOR"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|Valor");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.VALOR");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.VALOR_MOEDA"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|ValorMoeda");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.VALOR_MOEDA");
                        }
                        if (disabledList3.Contains("LJV_CAIXA_RECEBIMENTO_PGTO.VENCIMENTO"))
                        {
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|Vencimento");
                          excluirAtributo.Add("LjvCaixaRecebimentoPgto|LJV_CAIXA_RECEBIMENTO_PGTO.VENCIMENTO");
                        }
            }

            // The list is rebuilt from the EDM on every call and is not stored, so a change in the
            // disabled lists shows up on the next call.
            return excluirAtributo;
        }


        #endregion


        #region [ Compatibilidade com consultas via EntitySearch ]
        /// <summary>
        /// Adiciona a definição de um EntitySearch ao cache
        /// para que sejam utilizados em consultas Query.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <param name="searchDefinition"></param>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid is stored under its ToString form, the same text the Remove and ById
            // methods use. Each method must keep that form for their keys to match.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remover itens do cache.
        /// </summary>
        /// <param name="entitySearchId"></param>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a ById query with this Guid gets whatever GetWebCache returns for an
            // absent key, instead of the stored definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the cached value is not a string. The result is
            // passed on unchanged, without any check.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Hands the cached definition to the full search with an empty second argument. This
            // method only resolves the Guid to its search string.
            return GetLjvCaixaLancamentoByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaRecebimento> GetLjvCaixaRecebimentoByEntitySearchId(Guid entitySearchId)
        {
            // Same Guid-to-cache lookup as above, here for LjvCaixaRecebimento. A single cached
            // definition can be read by any of these queries, since the key is only the Guid.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCaixaRecebimentoByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaRecebimentoDoc> GetLjvCaixaRecebimentoDocByEntitySearchId(Guid entitySearchId)
        {
            // Same resolution step for LjvCaixaRecebimentoDoc.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCaixaRecebimentoDocByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaRecebimentoPgto> GetLjvCaixaRecebimentoPgtoByEntitySearchId(Guid entitySearchId)
        {
            // Same resolution step for LjvCaixaRecebimentoPgto.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCaixaRecebimentoPgtoByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// Essa query filtra sem inlcluir associações. Leia mais sobre esse comportamento na documentação do Easy.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the cache exactly as the full variant does. Only the delegated method differs,
            // using the NoAssociations search.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCaixaLancamentoByEntitySearchNoAssociations(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// Essa query filtra sem inlcluir associações. Leia mais sobre esse comportamento na documentação do Easy.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaRecebimento> GetLjvCaixaRecebimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as the LjvCaixaLancamento NoAssociations query above, applied to
            // LjvCaixaRecebimento.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCaixaRecebimentoByEntitySearchNoAssociations(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// Essa query filtra sem inlcluir associações. Leia mais sobre esse comportamento na documentação do Easy.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaRecebimentoDoc> GetLjvCaixaRecebimentoDocByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // NoAssociations lookup for LjvCaixaRecebimentoDoc, with the same cache key rules.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCaixaRecebimentoDocByEntitySearchNoAssociations(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearchID para fazer consulta nas classes de negócio.
        /// Essa query filtra sem inlcluir associações. Leia mais sobre esse comportamento na documentação do Easy.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaRecebimentoPgto> GetLjvCaixaRecebimentoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // NoAssociations lookup for LjvCaixaRecebimentoPgto, with the same cache key rules.
            string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCaixaRecebimentoPgtoByEntitySearchNoAssociations(search,"");
        }
        #endregion


        #region [ ExportSearchs ]
        /// <summary>
        /// Query que utiliza EntitySearch para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExample(LjvCaixaLancamento entity)
        {
            // Builds the EntitySearch list from the values set on the example entity, so the
            // caller needs no cache entry or Guid.
            List<EntitySearch> esl = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the list gives the string form that the ByEntitySearch methods take.
            // Example queries and cached-id queries therefore end in the same search method.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            // As with the ById queries, the second argument is an empty string.
            return GetLjvCaixaLancamentoByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearch para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LjvCaixaRecebimento> GetLjvCaixaRecebimentoByExample(LjvCaixaRecebimento entity)
        {
            // Same example-to-search conversion for LjvCaixaRecebimento. The entity's values
            // become the filter criteria.
            List<EntitySearch> esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return GetLjvCaixaRecebimentoByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearch para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LjvCaixaRecebimentoDoc> GetLjvCaixaRecebimentoDocByExample(LjvCaixaRecebimentoDoc entity)
        {
            // Same conversion for LjvCaixaRecebimentoDoc, followed by the full search.
            List<EntitySearch> esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return GetLjvCaixaRecebimentoDocByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearch para fazer consulta nas classes de negócio.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LjvCaixaRecebimentoPgto> GetLjvCaixaRecebimentoPgtoByExample(LjvCaixaRecebimentoPgto entity)
        {
            // Same conversion for LjvCaixaRecebimentoPgto, followed by the full search.
            List<EntitySearch> esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return GetLjvCaixaRecebimentoPgtoByEntitySearch(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearch para fazer consulta nas classes de negócio.
        /// Essa query filtra sem inlcluir associações. Leia mais sobre esse comportamento na documentação do Easy.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExampleNoAssociations(LjvCaixaLancamento entity)
        {
            // The conversion matches the full ByExample variant. Only the delegation to the
            // NoAssociations search differs.
            List<EntitySearch> esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return GetLjvCaixaLancamentoByEntitySearchNoAssociations(search,"");
        }

        /// <summary>
        /// Query que utiliza EntitySearch para fazer consulta nas classes de negócio.
        /// Essa query filtra sem inlcluir associações. Leia mais sobre esse comportamento na documentação do Easy.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LjvCaixaRecebimento> GetLjvCaixaRecebimentoByExampleNoAssociations(LjvCaixaRecebimento entity)
        {
            // Builds and serializes the example's EntitySearch list exactly as the full
            // LjvCaixaRecebimento example query does.
            List<EntitySearch> esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            // Ends in the NoAssociations search, so this query differs from
            // GetLjvCaixaRecebimentoByExample only in that call.
            return GetLjvCaixaRecebimentoByEntitySearchNoAssociations(search,"");
        }

        #endregion
    }

}
