/*
 * Gathers the columns whose filtering is switched off for six tables and turns each one into two
 * pipe-separated keys. For each table, the method asks the object returned by GetEDM for that
 * table's disabled list. It then tests a fixed, hand-written set of TABLE.COLUMN names against
 * that list. Each hit appends one key in entity-and-property form and one in entity-and-column
 * form. A disabled column that the code does not test is ignored. The six table blocks share
 * nothing except the result list they append to, so their order sets the order of the output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Entities;
using Beltaro.Tools;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    public partial class IndicadoresLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Builds a new list on every call and keeps nothing on the instance, so each call reads
        /// all six disabled lists again. The output order comes from the code, not from the
        /// disabled arrays. Tables come in the order LJV_ATENDIMENTO, LJV_ATENDIMENTO_ITEM,
        /// LJV_ATENDIMENTO_VENDEDOR, POS_PEDIDO, POS_PEDIDO_VENDEDOR, LJV_META_VENDEDOR. Within a
        /// table, columns come in the order of the if statements. There are 126 tested columns in
        /// all (38, 36, 2, 37, 10 and 3 per table), so the list holds between 0 and 252 strings.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters()
        {
            // Starts empty, so when no tested column is disabled anywhere the caller gets an empty
            // list, not null.
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            // The lookup key is the bare table name, but the entries tested below are
            // table-qualified, such as LJV_ATENDIMENTO.CPF_CNPJ. The prefix in each test must
            // equal the name passed here, or that test can never succeed. GetEDM is called once
            // for each of the six tables instead of once into a local, and each returned array is
            // used only inside its own block.
            string[] disabledFilters = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");

            // Skips all 38 tests when the array is empty. Contains on an empty array returns
            // false, so the result would be the same without this check; it only saves the scans.
            if (disabledFilters.Length > 0)
            {
                // Contains here is the LINQ extension over the array, which uses the default
                // string equality: exact, case-sensitive and ordinal. An entry written in lower
                // case or with extra spaces does not match, so that column stays out of the
                // result. Each test is a linear scan, so one table costs about (number of tests)
                // times (array length) comparisons.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO"))
                {
                    // The first key joins the entity name LjvAtendimento to the PascalCase
                    // property name. The second key joins the same entity name to the raw
                    // qualified column name. Every hit therefore produces an adjacent pair,
                    // property form first, column form second.
                    result.Add("LjvAtendimento|AtendimentoCancelado");
                    // The column-form key reuses the exact string that was just tested. It always
                    // equals the entity name, a pipe, and the matching disabled-list entry, so it
                    // can be rebuilt from either of them.
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO");
                }
                // Contains matches whole elements, not prefixes.
                // LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF in the array does not satisfy the
                // previous test, and the plain ATENDIMENTO_CANCELADO entry does not satisfy this
                // one, so the two columns are switched on and off independently.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF"))
                {
                    result.Add("LjvAtendimento|AtendimentoCanceladoEcf");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF");
                }
                // Worked example: the array for LJV_ATENDIMENTO is {"LJV_ATENDIMENTO.HORA_FIM",
                // "LJV_ATENDIMENTO.CPF_CNPJ"}. This test adds LjvAtendimento|CpfCnpj and
                // LjvAtendimento|LJV_ATENDIMENTO.CPF_CNPJ. The HORA_FIM test further down then
                // adds its own pair. The result has four entries with CPF_CNPJ first, even though
                // the array listed HORA_FIM first.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.CPF_CNPJ"))
                {
                    result.Add("LjvAtendimento|CpfCnpj");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.CPF_CNPJ");
                }
                // Each test runs once and only asks whether the name is present. A column listed
                // twice in the disabled array still yields a single pair.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
                {
                    result.Add("LjvAtendimento|DataAtendimento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.DATA_HORA_ALTERACAO"))
                {
                    result.Add("LjvAtendimento|DataHoraAlteracao");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.DATA_HORA_ALTERACAO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO"))
                {
                    result.Add("LjvAtendimento|DataHoraCancelamento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.HORA_FIM"))
                {
                    result.Add("LjvAtendimento|HoraFim");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.HORA_FIM");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.HORA_INICIO"))
                {
                    result.Add("LjvAtendimento|HoraInicio");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.HORA_INICIO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_ATENDIMENTO"))
                {
                    result.Add("LjvAtendimento|IdAtendimento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_ATENDIMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_CAIXA_CTRL"))
                {
                    result.Add("LjvAtendimento|IdCaixaCtrl");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_CAIXA_CTRL");
                }
                // ID_CRM_PFJ and ID_FILIAL_PFJ are tested again under POS_PEDIDO. Each block reads
                // only its own table's array, so disabling one of them for LJV_ATENDIMENTO has no
                // effect on the POS_PEDIDO pairs, and the reverse is also true.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_CRM_PFJ"))
                {
                    result.Add("LjvAtendimento|IdCrmPfj");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_CRM_PFJ");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_ECF_OPERACAO"))
                {
                    result.Add("LjvAtendimento|IdEcfOperacao");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_ECF_OPERACAO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_FILIAL_PFJ"))
                {
                    result.Add("LjvAtendimento|IdFilialPfj");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_FILIAL_PFJ");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_GPECON"))
                {
                    result.Add("LjvAtendimento|IdGpecon");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_GPECON");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_LOJA"))
                {
                    result.Add("LjvAtendimento|IdLoja");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_LOJA");
                }
                // ID_MOTIVO_CANCELAMENTO is tested in three tables: here, in LJV_ATENDIMENTO_ITEM
                // and in POS_PEDIDO. Because the entity prefix differs (LjvAtendimento,
                // LjvAtendimentoItem, PosPedido), disabling it in all three gives six distinct
                // strings. Within one table every key is also different, so the list never holds a
                // duplicate.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("LjvAtendimento|IdMotivoCancelamento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO"))
                {
                    result.Add("LjvAtendimento|IdMotivoDevolucao");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_OPERACAO_VENDA"))
                {
                    result.Add("LjvAtendimento|IdOperacaoVenda");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_OPERACAO_VENDA");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.ID_TAB_PRECO"))
                {
                    result.Add("LjvAtendimento|IdTabPreco");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_TAB_PRECO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.LX_HASH"))
                {
                    result.Add("LjvAtendimento|LxHash");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_HASH");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO"))
                {
                    result.Add("LjvAtendimento|LxStatusAtendimento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.LX_STATUS_REGISTRO"))
                {
                    result.Add("LjvAtendimento|LxStatusRegistro");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_STATUS_REGISTRO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO"))
                {
                    result.Add("LjvAtendimento|LxTipoAtendimento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.LX_TIPO_FISCAL"))
                {
                    result.Add("LjvAtendimento|LxTipoFiscal");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_TIPO_FISCAL");
                }
                // NOME_CLIENTE_VAREJO, like CPF_CNPJ and ID_LOJA, also appears under POS_PEDIDO.
                // The two spellings of the property name are identical across the tables; only the
                // entity prefix and the table part of the column key tell them apart.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.NOME_CLIENTE_VAREJO"))
                {
                    result.Add("LjvAtendimento|NomeClienteVarejo");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.NOME_CLIENTE_VAREJO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.NUMERO_ATENDIMENTO"))
                {
                    result.Add("LjvAtendimento|NumeroAtendimento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.NUMERO_ATENDIMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO"))
                {
                    result.Add("LjvAtendimento|QtdeMercadoriaServico");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.TEMPO_TOTAL"))
                {
                    result.Add("LjvAtendimento|TempoTotal");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.TEMPO_TOTAL");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL"))
                {
                    result.Add("LjvAtendimento|ValorAcrescimoSubtotal");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL"))
                {
                    result.Add("LjvAtendimento|ValorCupomFiscal");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS"))
                {
                    result.Add("LjvAtendimento|ValorDescontoItens");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL"))
                {
                    result.Add("LjvAtendimento|ValorDescontoSubtotal");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO"))
                {
                    result.Add("LjvAtendimento|ValorImpostoAgregado");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO"))
                {
                    result.Add("LjvAtendimento|ValorItensPedido");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO"))
                {
                    result.Add("LjvAtendimento|ValorItensRecebimento");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE"))
                {
                    result.Add("LjvAtendimento|ValorItensValePresente");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
                }
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO"))
                {
                    result.Add("LjvAtendimento|ValorMercadoriaServico");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
                }
                // Last of the 38 LJV_ATENDIMENTO tests. A name in this table's disabled list that
                // matches none of the tests above is dropped without notice, whatever else the
                // list holds.
                if (disabledFilters.Contains<string>("LJV_ATENDIMENTO.VALOR_TOTAL"))
                {
                    result.Add("LjvAtendimento|ValorTotal");
                    result.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_TOTAL");
                }
            }
            // Second table. Its array is separate from the first, so an entry such as
            // LJV_ATENDIMENTO.LX_HASH has no effect here. Only names prefixed
            // LJV_ATENDIMENTO_ITEM. can satisfy the 36 tests below, and every key they add starts
            // with LjvAtendimentoItem.
            string[] disabledFilters3 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ITEM");

            // Same empty-array shortcut as the first block, here guarding 36 tests.
            if (disabledFilters3.Length > 0)
            {
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.COD_CEST"))
                {
                    result.Add("LjvAtendimentoItem|CodCest");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_CEST");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.COD_CFOP"))
                {
                    result.Add("LjvAtendimentoItem|CodCfop");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_CFOP");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL"))
                {
                    result.Add("LjvAtendimentoItem|CodClassifFiscal");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM"))
                {
                    result.Add("LjvAtendimentoItem|CodFiscalOrigem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.CODIGO_BARRA"))
                {
                    result.Add("LjvAtendimentoItem|CodigoBarra");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.CODIGO_BARRA");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.COO_ORIGEM"))
                {
                    result.Add("LjvAtendimentoItem|CooOrigem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COO_ORIGEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM"))
                {
                    result.Add("LjvAtendimentoItem|DescontoItem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM"))
                {
                    result.Add("LjvAtendimentoItem|DocumentoOrigem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ECF_ORIGEM"))
                {
                    result.Add("LjvAtendimentoItem|EcfOrigem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ECF_ORIGEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM"))
                {
                    // The property-form key for ID_ATENDIMENTO_ITEM is IdAtendimentoItem1, not the
                    // plain PascalCase of the column. It is the only tested column whose two forms
                    // differ by more than casing and underscores. The column-form key on the next
                    // line keeps the unaltered column name.
                    result.Add("LjvAtendimentoItem|IdAtendimentoItem1");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO"))
                {
                    result.Add("LjvAtendimentoItem|IdCaixaRecebimento");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("LjvAtendimentoItem|IdMotivoCancelamento");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO");
                }
                // ID_PEDIDO is also tested under POS_PEDIDO and POS_PEDIDO_VENDEDOR, each time
                // against that table's own array and with its own entity prefix.
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_PEDIDO"))
                {
                    result.Add("LjvAtendimentoItem|IdPedido");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_PEDIDO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_SKU"))
                {
                    result.Add("LjvAtendimentoItem|IdSku");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO"))
                {
                    result.Add("LjvAtendimentoItem|IdSkuPreco");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO"))
                {
                    result.Add("LjvAtendimentoItem|IdSkuSolicitado");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO"))
                {
                    result.Add("LjvAtendimentoItem|IdStkDeposito");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL"))
                {
                    result.Add("LjvAtendimentoItem|IndicaItemFiscal");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO"))
                {
                    result.Add("LjvAtendimentoItem|IndicaItemPedido");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA"))
                {
                    result.Add("LjvAtendimentoItem|IndicaItemVenda");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE"))
                {
                    result.Add("LjvAtendimentoItem|IndicaPresente");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE");
                }
                // ITEM_CANCELADO and ITEM_CANCELADO_ECF follow the same whole-element rule as the
                // two ATENDIMENTO_CANCELADO columns. Disabling one adds nothing for the other.
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO"))
                {
                    result.Add("LjvAtendimentoItem|ItemCancelado");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF"))
                {
                    result.Add("LjvAtendimentoItem|ItemCanceladoEcf");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF");
                }
                // LX_HASH is tested both here and under LJV_ATENDIMENTO. With both disabled, the
                // result carries LjvAtendimento|LxHash and its column pair from the first block,
                // then LjvAtendimentoItem|LxHash and its column pair from this block, in that
                // order.
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.LX_HASH"))
                {
                    result.Add("LjvAtendimentoItem|LxHash");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.LX_HASH");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM"))
                {
                    result.Add("LjvAtendimentoItem|LxTipoItem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.NUMERO_SERIE"))
                {
                    result.Add("LjvAtendimentoItem|NumeroSerie");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.NUMERO_SERIE");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO"))
                {
                    result.Add("LjvAtendimentoItem|PorcentagemItemRateio");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM"))
                {
                    result.Add("LjvAtendimentoItem|PrecoBrutoItem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.QTDE_ITEM"))
                {
                    result.Add("LjvAtendimentoItem|QtdeItem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.QTDE_ITEM");
                }
                // SEQ_ITEM and SEQ_ITEM_ECF are separate exact matches. When both are disabled,
                // their pairs appear in this order, SEQ_ITEM first, because that is the order of
                // the tests.
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.SEQ_ITEM"))
                {
                    result.Add("LjvAtendimentoItem|SeqItem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.SEQ_ITEM");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF"))
                {
                    result.Add("LjvAtendimentoItem|SeqItemEcf");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.SEQ_KIT"))
                {
                    result.Add("LjvAtendimentoItem|SeqKit");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.SEQ_KIT");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO"))
                {
                    result.Add("LjvAtendimentoItem|ValorAcrescimoSubtotalRateio");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO"))
                {
                    result.Add("LjvAtendimentoItem|ValorDescontoSubtotalRateio");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.VALOR_ITEM"))
                {
                    result.Add("LjvAtendimentoItem|ValorItem");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_ITEM");
                }
                // Last of the 36 item tests. This block adds at most 72 strings.
                if (disabledFilters3.Contains<string>("LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO"))
                {
                    result.Add("LjvAtendimentoItem|ValorLiquidoPago");
                    result.Add("LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO");
                }
            }
            // Third table, with only two tested columns, so it adds at most four strings, all
            // prefixed LjvAtendimentoVendedor.
            string[] disabledFilters5 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_VENDEDOR");

            if (disabledFilters5.Length > 0)
            {
                if (disabledFilters5.Contains<string>("LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR"))
                {
                    result.Add("LjvAtendimentoVendedor|IdAtendimentoVendedor");
                    result.Add("LjvAtendimentoVendedor|LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR");
                }
                // ID_VENDEDOR is tested in four tables: this one, POS_PEDIDO, POS_PEDIDO_VENDEDOR
                // and LJV_META_VENDEDOR. If it is disabled in all four, eight distinct strings
                // result, grouped by table in block order rather than side by side.
                if (disabledFilters5.Contains<string>("LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR"))
                {
                    result.Add("LjvAtendimentoVendedor|IdVendedor");
                    result.Add("LjvAtendimentoVendedor|LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR");
                }
            }
            // POS_PEDIDO has 37 tests, one fewer than LJV_ATENDIMENTO. Its keys start with
            // PosPedido, and its column-form keys carry POS_PEDIDO. after the pipe.
            string[] disabledFilters7 = this.GetEDM().GetFilteringDisabledList("POS_PEDIDO");

            if (disabledFilters7.Length > 0)
            {
                if (disabledFilters7.Contains<string>("POS_PEDIDO.CANCELADO"))
                {
                    result.Add("PosPedido|Cancelado");
                    result.Add("PosPedido|POS_PEDIDO.CANCELADO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.COD_FORMA_PGTO"))
                {
                    result.Add("PosPedido|CodFormaPgto");
                    result.Add("PosPedido|POS_PEDIDO.COD_FORMA_PGTO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.CODIGO_FILIAL_RETIRADA"))
                {
                    result.Add("PosPedido|CodigoFilialRetirada");
                    result.Add("PosPedido|POS_PEDIDO.CODIGO_FILIAL_RETIRADA");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.CODIGO_PFJ"))
                {
                    result.Add("PosPedido|CodigoPfj");
                    result.Add("PosPedido|POS_PEDIDO.CODIGO_PFJ");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.CODIGO_TABELA_PRECO"))
                {
                    result.Add("PosPedido|CodigoTabelaPreco");
                    result.Add("PosPedido|POS_PEDIDO.CODIGO_TABELA_PRECO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.COD_LOJA"))
                {
                    result.Add("PosPedido|CodLoja");
                    result.Add("PosPedido|POS_PEDIDO.COD_LOJA");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.COD_VENDEDOR"))
                {
                    result.Add("PosPedido|CodVendedor");
                    result.Add("PosPedido|POS_PEDIDO.COD_VENDEDOR");
                }
                // Worked example: with CPF_CNPJ disabled in both LJV_ATENDIMENTO and POS_PEDIDO,
                // the result holds LjvAtendimento|CpfCnpj,
                // LjvAtendimento|LJV_ATENDIMENTO.CPF_CNPJ, then PosPedido|CpfCnpj,
                // PosPedido|POS_PEDIDO.CPF_CNPJ. Any pairs added between those blocks sit in the
                // middle, because the LJV_ATENDIMENTO block always runs first.
                if (disabledFilters7.Contains<string>("POS_PEDIDO.CPF_CNPJ"))
                {
                    result.Add("PosPedido|CpfCnpj");
                    result.Add("PosPedido|POS_PEDIDO.CPF_CNPJ");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.DATA_PARA_TRANSFERENCIA"))
                {
                    result.Add("PosPedido|DataParaTransferencia");
                    result.Add("PosPedido|POS_PEDIDO.DATA_PARA_TRANSFERENCIA");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.DATA_PEDIDO"))
                {
                    result.Add("PosPedido|DataPedido");
                    result.Add("PosPedido|POS_PEDIDO.DATA_PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.DIGITACAO_ENCERRADA"))
                {
                    result.Add("PosPedido|DigitacaoEncerrada");
                    result.Add("PosPedido|POS_PEDIDO.DIGITACAO_ENCERRADA");
                }
                // The EX_ columns map the same way as the others, with the prefix kept in the
                // property form: EX_LX_TIPO_PRE_VENDA becomes ExLxTipoPreVenda.
                if (disabledFilters7.Contains<string>("POS_PEDIDO.EX_LX_TIPO_PRE_VENDA"))
                {
                    result.Add("PosPedido|ExLxTipoPreVenda");
                    result.Add("PosPedido|POS_PEDIDO.EX_LX_TIPO_PRE_VENDA");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.EX_OPERACAO_VENDA"))
                {
                    result.Add("PosPedido|ExOperacaoVenda");
                    result.Add("PosPedido|POS_PEDIDO.EX_OPERACAO_VENDA");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA"))
                {
                    result.Add("PosPedido|ExSequencialPreVenda");
                    result.Add("PosPedido|POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.EX_TIPO_PEDIDO"))
                {
                    result.Add("PosPedido|ExTipoPedido");
                    result.Add("PosPedido|POS_PEDIDO.EX_TIPO_PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedido|IdChavePedido");
                    result.Add("PosPedido|POS_PEDIDO.ID_CHAVE_PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_CRM_PFJ"))
                {
                    result.Add("PosPedido|IdCrmPfj");
                    result.Add("PosPedido|POS_PEDIDO.ID_CRM_PFJ");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE"))
                {
                    result.Add("PosPedido|IdentificacaoPedidoCliente");
                    result.Add("PosPedido|POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_FILIAL_PFJ"))
                {
                    result.Add("PosPedido|IdFilialPfj");
                    result.Add("PosPedido|POS_PEDIDO.ID_FILIAL_PFJ");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_LOJA"))
                {
                    result.Add("PosPedido|IdLoja");
                    result.Add("PosPedido|POS_PEDIDO.ID_LOJA");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("PosPedido|IdMotivoCancelamento");
                    result.Add("PosPedido|POS_PEDIDO.ID_MOTIVO_CANCELAMENTO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_MOTIVO_DESCONTO"))
                {
                    result.Add("PosPedido|IdMotivoDesconto");
                    result.Add("PosPedido|POS_PEDIDO.ID_MOTIVO_DESCONTO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_PEDIDO"))
                {
                    result.Add("PosPedido|IdPedido");
                    result.Add("PosPedido|POS_PEDIDO.ID_PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_TAB_PRECO"))
                {
                    result.Add("PosPedido|IdTabPreco");
                    result.Add("PosPedido|POS_PEDIDO.ID_TAB_PRECO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.ID_VENDEDOR"))
                {
                    result.Add("PosPedido|IdVendedor");
                    result.Add("PosPedido|POS_PEDIDO.ID_VENDEDOR");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.LX_STATUS_PEDIDO"))
                {
                    result.Add("PosPedido|LxStatusPedido");
                    result.Add("PosPedido|POS_PEDIDO.LX_STATUS_PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.LX_TIPO_PEDIDO"))
                {
                    result.Add("PosPedido|LxTipoPedido");
                    result.Add("PosPedido|POS_PEDIDO.LX_TIPO_PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.NOME_CLIENTE_VAREJO"))
                {
                    result.Add("PosPedido|NomeClienteVarejo");
                    result.Add("PosPedido|POS_PEDIDO.NOME_CLIENTE_VAREJO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.NUMERO_PEDIDO"))
                {
                    result.Add("PosPedido|NumeroPedido");
                    result.Add("PosPedido|POS_PEDIDO.NUMERO_PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.OBS"))
                {
                    result.Add("PosPedido|Obs");
                    result.Add("PosPedido|POS_PEDIDO.OBS");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.PEDIDO"))
                {
                    result.Add("PosPedido|Pedido");
                    result.Add("PosPedido|POS_PEDIDO.PEDIDO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.QTDE_ENTREGAR_TOTAL"))
                {
                    result.Add("PosPedido|QtdeEntregarTotal");
                    result.Add("PosPedido|POS_PEDIDO.QTDE_ENTREGAR_TOTAL");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.QTDE_LIQUIDA_TOTAL"))
                {
                    result.Add("PosPedido|QtdeLiquidaTotal");
                    result.Add("PosPedido|POS_PEDIDO.QTDE_LIQUIDA_TOTAL");
                }
                // urlImg is the only tested column whose name is not all upper case. Under the
                // ordinal comparison, the disabled list must contain POS_PEDIDO.urlImg with
                // exactly this casing. Both keys keep the lower-case spelling, so here the
                // property form and the column suffix are the same text.
                if (disabledFilters7.Contains<string>("POS_PEDIDO.urlImg"))
                {
                    result.Add("PosPedido|urlImg");
                    result.Add("PosPedido|POS_PEDIDO.urlImg");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.VALOR_DESCONTO"))
                {
                    result.Add("PosPedido|ValorDesconto");
                    result.Add("PosPedido|POS_PEDIDO.VALOR_DESCONTO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.VALOR_TOTAL_BRUTO"))
                {
                    result.Add("PosPedido|ValorTotalBruto");
                    result.Add("PosPedido|POS_PEDIDO.VALOR_TOTAL_BRUTO");
                }
                if (disabledFilters7.Contains<string>("POS_PEDIDO.VALOR_TOTAL_LIQUIDO"))
                {
                    result.Add("PosPedido|ValorTotalLiquido");
                    result.Add("PosPedido|POS_PEDIDO.VALOR_TOTAL_LIQUIDO");
                }
            }
            // POS_PEDIDO_VENDEDOR has ten tests. Seven of its column names also appear under
            // POS_PEDIDO: COD_LOJA, COD_VENDEDOR, ID_CHAVE_PEDIDO, ID_PEDIDO, ID_VENDEDOR,
            // LX_STATUS_PEDIDO and PEDIDO. The PosPedidoVendedor prefix keeps their pairs apart
            // from POS_PEDIDO's in the result.
            string[] disabledFilters9 = this.GetEDM().GetFilteringDisabledList("POS_PEDIDO_VENDEDOR");

            if (disabledFilters9.Length > 0)
            {
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE"))
                {
                    result.Add("PosPedidoVendedor|CodigoCliente");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.COD_LOJA"))
                {
                    result.Add("PosPedidoVendedor|CodLoja");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.COD_LOJA");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.COD_VENDEDOR"))
                {
                    result.Add("PosPedidoVendedor|CodVendedor");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.COD_VENDEDOR");
                }
                // POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR in the array does not satisfy this
                // test, and ID_PEDIDO_VENDEDOR does not satisfy the ID_PEDIDO test below. Each
                // column needs its own exact entry.
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedidoVendedor|IdChavePedido");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR"))
                {
                    result.Add("PosPedidoVendedor|IdChavePedidoVendedor");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.ID_PEDIDO"))
                {
                    result.Add("PosPedidoVendedor|IdPedido");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_PEDIDO");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR"))
                {
                    result.Add("PosPedidoVendedor|IdPedidoVendedor");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.ID_VENDEDOR"))
                {
                    result.Add("PosPedidoVendedor|IdVendedor");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_VENDEDOR");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO"))
                {
                    result.Add("PosPedidoVendedor|LxStatusPedido");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO");
                }
                if (disabledFilters9.Contains<string>("POS_PEDIDO_VENDEDOR.PEDIDO"))
                {
                    result.Add("PosPedidoVendedor|Pedido");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.PEDIDO");
                }
            }
            // Last table, with three tests, so at most six strings, prefixed LjvMetaVendedor.
            string[] disabledFilters11 = this.GetEDM().GetFilteringDisabledList("LJV_META_VENDEDOR");

            if (disabledFilters11.Length > 0)
            {
                if (disabledFilters11.Contains<string>("LJV_META_VENDEDOR.ID_META_VALOR"))
                {
                    result.Add("LjvMetaVendedor|IdMetaValor");
                    result.Add("LjvMetaVendedor|LJV_META_VENDEDOR.ID_META_VALOR");
                }
                if (disabledFilters11.Contains<string>("LJV_META_VENDEDOR.ID_VENDEDOR"))
                {
                    result.Add("LjvMetaVendedor|IdVendedor");
                    result.Add("LjvMetaVendedor|LJV_META_VENDEDOR.ID_VENDEDOR");
                }
                // PORC_VALOR_TOTAL maps to PorcValorTotal. This is the final test, so when it
                // matches, its pair is always the last two entries of the list.
                if (disabledFilters11.Contains<string>("LJV_META_VENDEDOR.PORC_VALOR_TOTAL"))
                {
                    result.Add("LjvMetaVendedor|PorcValorTotal");
                    result.Add("LjvMetaVendedor|LJV_META_VENDEDOR.PORC_VALOR_TOTAL");
                }
            }
            // Returns the list that was built here. Its length is always even, because every
            // successful test appends exactly two strings. It is 0 when every lookup came back
            // empty or matched none of the tested names.
            return result;
        }
    }
}
