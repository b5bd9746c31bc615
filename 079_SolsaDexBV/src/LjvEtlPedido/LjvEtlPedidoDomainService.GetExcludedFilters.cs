/*
 * Builds a list of string keys for the order-related columns that the object returned by GetEDM
 * reports as having filtering disabled. It handles six tables in a fixed order. For each one it
 * fetches that table's disabled list by bare table name, skips the table when the list is empty,
 * and tests a hard-coded set of "TABLE.COLUMN" names against it. Each hit adds two keys with the
 * same entity prefix: one ends in the PascalCase property name and one ends in the qualified
 * column name. No state survives between calls, and each call rebuilds the list from new GetEDM
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlPedido
{
    public partial class LjvEtlPedidoDomainService :DomainService, Beltaro.Data.IDataServiceContext     
    {
        /// <summary>
        /// Obter a lista de filtros que podem ser excluídos
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // The list starts empty and is only ever appended to, so a call where no table reports
            // disabled columns returns an empty list, not null. Entries come out in the order of
            // the checks below: table by table, column by column, with the property-style key
            // before the column-style key of the same column.
            var filterExcluded = new List<string>();

            // The argument is the bare table name, but every value tested below is qualified as
            // "TABLE.COLUMN". The returned list must therefore carry qualified names for anything
            // to match. An unqualified "CHANNEL_ID" would match none of the checks and would add
            // no key.
            var tabelaLJV_PEDIDO = GetEDM().GetFilteringDisabledList("LJV_PEDIDO");
            // Reading Length dereferences the result, so this relies on GetFilteringDisabledList
            // returning a non-null value for every table name. An empty result skips all checks
            // for the table. Every check would fail on an empty list anyway, so the guard only
            // saves the lookups and never changes the output.
            if (tabelaLJV_PEDIDO.Length > 0)
            {
                // The checks are independent ifs, not else-ifs, so any subset of the listed
                // columns can match in one call. Names in the disabled list that are not among
                // these hard-coded ones add nothing. For example, a list holding
                // "LJV_PEDIDO.CHANNEL_ID", "LJV_PEDIDO.VALOR_DESCONTO" and
                // "LJV_PEDIDO.SOMETHING_ELSE" yields four keys, two for each of the first two
                // names.
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.CHANNEL_ID"))
                {
                    // Keys take the form entity prefix, a pipe, then a name. The prefix
                    // "LjvPedido" is the table name with underscores dropped and each word
                    // capitalized, and "ChannelId" is the column name converted the same way. The
                    // conversion is written out by hand in every branch, not computed, so a new
                    // column needs both strings typed to match this pattern.
                    filterExcluded.Add("LjvPedido|ChannelId");
                    // The second key repeats the raw qualified column name after the same prefix.
                    // The list therefore holds both the property spelling and the column spelling
                    // of every disabled column, and both must be kept in step when a column is
                    // renamed.
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.CHANNEL_ID");
                }
            
                // CNPJ_INTERMEDIADOR is also checked for LJV_PEDIDO_PGTO further down. The two
                // hits still produce different keys, "LjvPedido|CnpjIntermediador" here and
                // "LjvPedidoPgto|CnpjIntermediador" there, because the prefix comes from the
                // table.
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.CNPJ_INTERMEDIADOR"))
                {
                    filterExcluded.Add("LjvPedido|CnpjIntermediador");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.CNPJ_INTERMEDIADOR");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.COD_LOJA"))
                {
                    filterExcluded.Add("LjvPedido|CodLoja");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.COD_LOJA");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.CPF_CNPJ"))
                {
                    filterExcluded.Add("LjvPedido|CpfCnpj");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.CPF_CNPJ");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.DATA_PEDIDO"))
                {
                    filterExcluded.Add("LjvPedido|DataPedido");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.DATA_PEDIDO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.DOC_CLIENTE"))
                {
                    filterExcluded.Add("LjvPedido|DocCliente");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.DOC_CLIENTE");
                }
            
                // Multi-word columns convert word by word: "ID_CRM_PFJ" splits into ID, CRM, PFJ,
                // which become Id, Crm, Pfj and join as "IdCrmPfj". Only the first letter of each
                // word stays upper case.
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.ID_CRM_PFJ"))
                {
                    filterExcluded.Add("LjvPedido|IdCrmPfj");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.ID_CRM_PFJ");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.ID_FILIAL_PFJ"))
                {
                    filterExcluded.Add("LjvPedido|IdFilialPfj");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.ID_FILIAL_PFJ");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.ID_GPECON"))
                {
                    filterExcluded.Add("LjvPedido|IdGpecon");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.ID_GPECON");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.ID_LOJA"))
                {
                    filterExcluded.Add("LjvPedido|IdLoja");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.ID_LOJA");
                }
            
                // The two ID_MOTIVO_* columns also exist in LJV_PEDIDO_ITEM. The table-specific
                // prefix keeps the keys apart, "LjvPedido|IdMotivoCancelamento" versus
                // "LjvPedidoItem|IdMotivoCancelamento", so matching both tables adds four distinct
                // keys for this one column name.
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO"))
                {
                    filterExcluded.Add("LjvPedido|IdMotivoCancelamento");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.ID_MOTIVO_DESCONTO"))
                {
                    filterExcluded.Add("LjvPedido|IdMotivoDesconto");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.ID_MOTIVO_DESCONTO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.ID_PEDIDO"))
                {
                    filterExcluded.Add("LjvPedido|IdPedido");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.ID_PEDIDO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.LX_PEDIDO_ORIGEM"))
                {
                    filterExcluded.Add("LjvPedido|LxPedidoOrigem");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.LX_PEDIDO_ORIGEM");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.LX_STATUS_PEDIDO"))
                {
                    filterExcluded.Add("LjvPedido|LxStatusPedido");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.LX_STATUS_PEDIDO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.LX_TIPO_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedido|LxTipoEntrega");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.LX_TIPO_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.LX_TIPO_PEDIDO"))
                {
                    filterExcluded.Add("LjvPedido|LxTipoPedido");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.LX_TIPO_PEDIDO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.NOME_CLIENTE_VAREJO"))
                {
                    filterExcluded.Add("LjvPedido|NomeClienteVarejo");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.NOME_CLIENTE_VAREJO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.NUMERO_PEDIDO"))
                {
                    filterExcluded.Add("LjvPedido|NumeroPedido");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.NUMERO_PEDIDO");
                }
            
                // Worked conversion: "QTDE_ENTREGAR_TOTAL" gives the property key
                // "LjvPedido|QtdeEntregarTotal" and the column key
                // "LjvPedido|LJV_PEDIDO.QTDE_ENTREGAR_TOTAL".
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.QTDE_ENTREGAR_TOTAL"))
                {
                    filterExcluded.Add("LjvPedido|QtdeEntregarTotal");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.QTDE_ENTREGAR_TOTAL");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.QTDE_LIQUIDA_TOTAL"))
                {
                    filterExcluded.Add("LjvPedido|QtdeLiquidaTotal");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.QTDE_LIQUIDA_TOTAL");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.VALOR_DESCONTO"))
                {
                    filterExcluded.Add("LjvPedido|ValorDesconto");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.VALOR_DESCONTO");
                }
            
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.VALOR_TOTAL_BRUTO"))
                {
                    filterExcluded.Add("LjvPedido|ValorTotalBruto");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.VALOR_TOTAL_BRUTO");
                }
            
                // Last check for LJV_PEDIDO. This table has 24 checked columns, so a full match
                // adds 48 keys before the item table is read.
                if (tabelaLJV_PEDIDO.Contains("LJV_PEDIDO.VALOR_TOTAL_LIQUIDO"))
                {
                    filterExcluded.Add("LjvPedido|ValorTotalLiquido");
                    filterExcluded.Add("LjvPedido|LJV_PEDIDO.VALOR_TOTAL_LIQUIDO");
                }
            
            }
            // Second table, with prefix "LjvPedidoItem". GetEDM() is called again here instead of
            // reusing an earlier result, so each table's list comes from its own lookup.
            var tabelaLJV_PEDIDO_ITEM = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_ITEM");
            // Same null reliance and empty-list skip as for LJV_PEDIDO. A table with nothing
            // disabled contributes no keys, and processing moves on to the next table.
            if (tabelaLJV_PEDIDO_ITEM.Length > 0)
            {
                // Item columns follow the same two-key pattern. For example, a disabled
                // "LJV_PEDIDO_ITEM.COD_BARRA" adds "LjvPedidoItem|CodBarra" and
                // "LjvPedidoItem|LJV_PEDIDO_ITEM.COD_BARRA".
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.COD_BARRA"))
                {
                    filterExcluded.Add("LjvPedidoItem|CodBarra");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.COD_BARRA");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.COD_LOJA_DESTINO"))
                {
                    filterExcluded.Add("LjvPedidoItem|CodLojaDestino");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.COD_LOJA_DESTINO");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.DESCONTO_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|DescontoItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.DESCONTO_ITEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|DocumentoOrigem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO"))
                {
                    filterExcluded.Add("LjvPedidoItem|IdMotivoCancelamento");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO"))
                {
                    filterExcluded.Add("LjvPedidoItem|IdMotivoDesconto");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|IdPedidoItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM");
                }
            
                // ID_SEQ_ENTREGA is also checked for LJV_PEDIDO_ENTREGA and
                // LJV_PEDIDO_ENTREGA_LISTA. Each table keeps its own prefix, so the same column
                // name can add up to six different keys across the three tables.
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoItem|IdSeqEntrega");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.ID_SKU"))
                {
                    filterExcluded.Add("LjvPedidoItem|IdSku");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_SKU");
                }
            
                // The longer names still convert word by word: "INDICA_EMBRULHA_PRESENTE" becomes
                // "IndicaEmbrulhaPresente".
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE"))
                {
                    filterExcluded.Add("LjvPedidoItem|IndicaEmbrulhaPresente");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.ITEM_CANCELADO"))
                {
                    filterExcluded.Add("LjvPedidoItem|ItemCancelado");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ITEM_CANCELADO");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO"))
                {
                    filterExcluded.Add("LjvPedidoItem|LxTipoAtendimento");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.LX_TIPO_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|LxTipoItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.LX_TIPO_ITEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.NUMERO_SERIE"))
                {
                    filterExcluded.Add("LjvPedidoItem|NumeroSerie");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.NUMERO_SERIE");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|PrecoBrutoItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|QtdeEntregarItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|QtdeLiquidaItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.SEQ_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|SeqItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.SEQ_ITEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.TAXA_MANUSEIO"))
                {
                    filterExcluded.Add("LjvPedidoItem|TaxaManuseio");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.TAXA_MANUSEIO");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.URL_IMAGEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|UrlImagem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.URL_IMAGEM");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.URL_SITE"))
                {
                    filterExcluded.Add("LjvPedidoItem|UrlSite");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.URL_SITE");
                }
            
                // VALOR_FRETE recurs in LJV_PEDIDO_ENTREGA and LJV_PEDIDO_ENTREGA_LISTA. This
                // check only looks at the item table's own list, so a hit there has no effect on
                // the others.
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.VALOR_FRETE"))
                {
                    filterExcluded.Add("LjvPedidoItem|ValorFrete");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.VALOR_FRETE");
                }
            
                if (tabelaLJV_PEDIDO_ITEM.Contains("LJV_PEDIDO_ITEM.VALOR_ITEM"))
                {
                    filterExcluded.Add("LjvPedidoItem|ValorItem");
                    filterExcluded.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.VALOR_ITEM");
                }
            
            }
            // Third table, with prefix "LjvPedidoPgto". It is fetched and guarded exactly like the
            // two tables before it, and its keys follow all item keys in the result.
            var tabelaLJV_PEDIDO_PGTO = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_PGTO");
            if (tabelaLJV_PEDIDO_PGTO.Length > 0)
            {
                // Worked case: if this table's list holds only "LJV_PEDIDO_PGTO.AGENCIA", this
                // block adds "LjvPedidoPgto|Agencia" and "LjvPedidoPgto|LJV_PEDIDO_PGTO.AGENCIA",
                // and every other payment check adds nothing.
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.AGENCIA"))
                {
                    filterExcluded.Add("LjvPedidoPgto|Agencia");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.AGENCIA");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.BANCO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|Banco");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.BANCO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR"))
                {
                    filterExcluded.Add("LjvPedidoPgto|CnpjIntermediador");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM"))
                {
                    filterExcluded.Add("LjvPedidoPgto|CnpjLojaOrigem");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.COD_LOJA_DESTINO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|CodLojaDestino");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.COD_LOJA_DESTINO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM"))
                {
                    filterExcluded.Add("LjvPedidoPgto|CodTerminalOrigem");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.CONTA_CORRENTE"))
                {
                    filterExcluded.Add("LjvPedidoPgto|ContaCorrente");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.CONTA_CORRENTE");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.DATA_HORA_TEF"))
                {
                    filterExcluded.Add("LjvPedidoPgto|DataHoraTef");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.DATA_HORA_TEF");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.ID_ADM_CARTAO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|IdAdmCartao");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.ID_ADM_CARTAO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF"))
                {
                    filterExcluded.Add("LjvPedidoPgto|IdBandeiraTef");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR"))
                {
                    filterExcluded.Add("LjvPedidoPgto|IdMoedaIndicador");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|IdPedidoPgto");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA"))
                {
                    filterExcluded.Add("LjvPedidoPgto|IdRedeControladora");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA");
                }
            
                // The longest name shows the rule: "LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM" becomes
                // "LxBandeiraOperadoraCartaoOrigem", with six words capitalized and joined.
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM"))
                {
                    filterExcluded.Add("LjvPedidoPgto|LxBandeiraOperadoraCartaoOrigem");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM"))
                {
                    filterExcluded.Add("LjvPedidoPgto|LxFormaPagamentoOrigem");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|LxIdTipoPgto");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.NSU_TEF"))
                {
                    filterExcluded.Add("LjvPedidoPgto|NsuTef");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.NSU_TEF");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.NUMERO_TITULO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|NumeroTitulo");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.NUMERO_TITULO");
                }
            
                // PARCELA and PARCELAS_CARTAO are separate checks with separate keys,
                // "LjvPedidoPgto|Parcela" and "LjvPedidoPgto|ParcelasCartao". Either, both or
                // neither can be added.
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.PARCELA"))
                {
                    filterExcluded.Add("LjvPedidoPgto|Parcela");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.PARCELA");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.PARCELAS_CARTAO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|ParcelasCartao");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.PARCELAS_CARTAO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM"))
                {
                    filterExcluded.Add("LjvPedidoPgto|UfLojaOrigem");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM");
                }
            
                // A single-word column converts to one capitalized word, so "VALOR" becomes
                // "Valor" and the keys are "LjvPedidoPgto|Valor" and
                // "LjvPedidoPgto|LJV_PEDIDO_PGTO.VALOR".
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.VALOR"))
                {
                    filterExcluded.Add("LjvPedidoPgto|Valor");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.VALOR");
                }
            
                if (tabelaLJV_PEDIDO_PGTO.Contains("LJV_PEDIDO_PGTO.VENCIMENTO"))
                {
                    filterExcluded.Add("LjvPedidoPgto|Vencimento");
                    filterExcluded.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.VENCIMENTO");
                }
            
            }
            // Fourth table, with prefix "LjvPedidoEntrega". It uses the same fetch, guard and
            // two-keys-per-hit pattern, and its keys come after all payment keys.
            var tabelaLJV_PEDIDO_ENTREGA = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_ENTREGA");
            if (tabelaLJV_PEDIDO_ENTREGA.Length > 0)
            {
                // COD_PEDIDO_EXTERNO is also checked for LJV_PEDIDO_ENTREGA_LISTA. The keys differ
                // only in prefix, "LjvPedidoEntrega|..." here and "LjvPedidoEntregaLista|..."
                // there.
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|CodPedidoExterno");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.DESCONTO_FRETE"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|DescontoFrete");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.DESCONTO_FRETE");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|IdEnderecoCobranca");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|IdEnderecoEntrega");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA");
                }
            
                // "ID_FULFILLMENT" becomes "IdFulfillment", and "ID_LOCATION" in the next check
                // becomes "IdLocation". The conversion treats them like any other
                // underscore-separated words.
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.ID_FULFILLMENT"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|IdFulfillment");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_FULFILLMENT");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.ID_LOCATION"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|IdLocation");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_LOCATION");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|IdPedidoEntrega");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|IdSeqEntrega");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA"))
                {
                    // LX_TIPO_ENTREGA is also checked on LJV_PEDIDO. Disabling it in one table
                    // does not add the key for the other, because each check reads only its own
                    // table's list.
                    filterExcluded.Add("LjvPedidoEntrega|LxTipoEntrega");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|MensagemCartao");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.OBS_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|ObsEntrega");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.OBS_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|OpcaoEntrega");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|PeriodoEntrega");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.PESO"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|Peso");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.PESO");
                }
            
                // Third table with a VALOR_FRETE check. The key here is
                // "LjvPedidoEntrega|ValorFrete", which is distinct from the item and delivery-list
                // keys for the same column name.
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.VALOR_FRETE"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|ValorFrete");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.VALOR_FRETE");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.VALOR_SEGURO"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|ValorSeguro");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.VALOR_SEGURO");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA.Contains("LJV_PEDIDO_ENTREGA.VOLUME"))
                {
                    filterExcluded.Add("LjvPedidoEntrega|Volume");
                    filterExcluded.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.VOLUME");
                }
            
            }
            // Fifth table, with prefix "LjvPedidoPgtoRateio". Only three columns are recognized
            // here, so at most six keys come from it. Any other column of this table named in its
            // disabled list is silently ignored.
            var tabelaLJV_PEDIDO_PGTO_RATEIO = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_PGTO_RATEIO");
            if (tabelaLJV_PEDIDO_PGTO_RATEIO.Length > 0)
            {
                // "ID_PEDIDO_PGTO_RATEIO" becomes "IdPedidoPgtoRateio", which mirrors how the
                // table name itself became the prefix "LjvPedidoPgtoRateio".
                if (tabelaLJV_PEDIDO_PGTO_RATEIO.Contains("LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO"))
                {
                    filterExcluded.Add("LjvPedidoPgtoRateio|IdPedidoPgtoRateio");
                    filterExcluded.Add("LjvPedidoPgtoRateio|LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO_RATEIO.Contains("LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO"))
                {
                    filterExcluded.Add("LjvPedidoPgtoRateio|PorcentagemRateio");
                    filterExcluded.Add("LjvPedidoPgtoRateio|LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO");
                }
            
                if (tabelaLJV_PEDIDO_PGTO_RATEIO.Contains("LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO"))
                {
                    filterExcluded.Add("LjvPedidoPgtoRateio|ValorRateio");
                    filterExcluded.Add("LjvPedidoPgtoRateio|LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO");
                }
            
            }
            // Sixth and last table, with prefix "LjvPedidoEntregaLista". Its keys are appended
            // after all the others, so they always sit at the end of the result.
            var tabelaLJV_PEDIDO_ENTREGA_LISTA = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_ENTREGA_LISTA");
            if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Length > 0)
            {
                // Same column name as in LJV_PEDIDO_ENTREGA. The result can hold both
                // "LjvPedidoEntrega|CodPedidoExterno" and "LjvPedidoEntregaLista|CodPedidoExterno"
                // when both tables disable it.
                if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Contains("LJV_PEDIDO_ENTREGA_LISTA.COD_PEDIDO_EXTERNO"))
                {
                    filterExcluded.Add("LjvPedidoEntregaLista|CodPedidoExterno");
                    filterExcluded.Add("LjvPedidoEntregaLista|LJV_PEDIDO_ENTREGA_LISTA.COD_PEDIDO_EXTERNO");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Contains("LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA"))
                {
                    filterExcluded.Add("LjvPedidoEntregaLista|IdPedidoEntregaLista");
                    filterExcluded.Add("LjvPedidoEntregaLista|LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Contains("LJV_PEDIDO_ENTREGA_LISTA.ID_SEQ_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntregaLista|IdSeqEntrega");
                    filterExcluded.Add("LjvPedidoEntregaLista|LJV_PEDIDO_ENTREGA_LISTA.ID_SEQ_ENTREGA");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Contains("LJV_PEDIDO_ENTREGA_LISTA.OPCAO_ENTREGA"))
                {
                    filterExcluded.Add("LjvPedidoEntregaLista|OpcaoEntrega");
                    filterExcluded.Add("LjvPedidoEntregaLista|LJV_PEDIDO_ENTREGA_LISTA.OPCAO_ENTREGA");
                }
            
                // STATUS_PEDIDO here becomes "StatusPedido". It is a different column name from
                // LX_STATUS_PEDIDO on LJV_PEDIDO, whose key is "LxStatusPedido", so the two are
                // never confused.
                if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Contains("LJV_PEDIDO_ENTREGA_LISTA.STATUS_PEDIDO"))
                {
                    filterExcluded.Add("LjvPedidoEntregaLista|StatusPedido");
                    filterExcluded.Add("LjvPedidoEntregaLista|LJV_PEDIDO_ENTREGA_LISTA.STATUS_PEDIDO");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Contains("LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE"))
                {
                    filterExcluded.Add("LjvPedidoEntregaLista|ValorFrete");
                    filterExcluded.Add("LjvPedidoEntregaLista|LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE");
                }
            
                if (tabelaLJV_PEDIDO_ENTREGA_LISTA.Contains("LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO"))
                {
                    filterExcluded.Add("LjvPedidoEntregaLista|ValorTotalLiquido");
                    filterExcluded.Add("LjvPedidoEntregaLista|LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO");
                }
            
            }
            // Returns the list created in this call, so callers get a new instance each time and
            // changing it cannot affect later calls. Within one table each column is tested once,
            // and across tables the prefixes differ, so no string appears twice. Across all six
            // tables 97 columns are checked, so a full match yields 194 keys.
            return filterExcluded;
        }

    }
}
