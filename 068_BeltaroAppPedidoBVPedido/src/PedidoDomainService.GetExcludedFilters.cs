/*
 * Builds the list of filter keys that mark order-related entity properties as excluded from
 * filtering. The single method walks a fixed sequence of database tables and, for each one, asks
 * the model returned by GetEDM for that table's filtering-disabled entries. Each recognized
 * "TABLE.COLUMN" entry becomes two keys, "Entity|Property" and "Entity|TABLE.COLUMN", so either
 * spelling of a member can be matched. Some tables also have key columns appended unconditionally
 * before their lookup, so those keys appear whatever the model reports. The only state is a local
 * list that grows block by block and is returned whole. The method is private, so it serves other
 * members of this partial domain service class and is not a client-callable operation.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using log4net;

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Keeps no field of its own and builds a fresh list on every call, making 14
        /// GetFilteringDisabledList calls over 13 distinct tables (POS_PEDIDO is read twice).
        /// Worked range: the unconditional entries alone total 34 strings (10 for
        /// PosPedidoVendedor, 8 for PosPedidoPgto, 6 for PosPedidoItem, 8 for PosPedidoEntrega, 2
        /// for PosPedidoVendaPromocao), so an empty model still yields 34. If every tested column
        /// were reported, the 317 conditional checks would add 634 more, for 668 in total. Columns
        /// the model reports but that are not named here add nothing.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // The list only ever grows through Add and is never sorted or filtered. Its final
            // order is therefore the block order below, table by table and check by check within a
            // table, so an unchanged model gives the same sequence on every call.
            var result = new List<string>();
            // The argument is the database table name, and each returned entry is compared as a
            // whole "TABLE.COLUMN" string. The returned array must not be null, because its Length
            // is read directly on the next line. An empty array skips this table's conditional
            // block entirely.
            string[] excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO");
            // The Length guard only saves the 55 Contains scans that follow when nothing is
            // disabled. With an empty array every Contains would be false anyway, so the guard
            // changes speed, not the result.
            if (excludedList.Length > 0)
            {
                // Contains on a string[] resolves to the LINQ extension, which uses default string
                // equality: ordinal, case-sensitive, and over whole entries only.
                // "POS_PEDIDO.CANCELADO" matches only that exact text. "pos_pedido.cancelado", or
                // the same text with a trailing space, adds nothing.
                if (excludedList.Contains("POS_PEDIDO.CANCELADO"))
                {
                    // Every matched column contributes exactly two entries. The first uses the
                    // entity property name and the second repeats the raw "TABLE.COLUMN" text
                    // under the same entity prefix. A new column added to any block should follow
                    // this pair pattern so that both spellings stay present together.
                    result.Add("PosPedido|Cancelado");
                    result.Add("PosPedido|POS_PEDIDO.CANCELADO");
                }
                // Property names here follow a visible rule: split the column on underscores and
                // capitalize each word, so CNPJ_INTERMEDIADOR becomes CnpjIntermediador. The few
                // entries that break this rule are noted where they occur.
                if (excludedList.Contains("POS_PEDIDO.CNPJ_INTERMEDIADOR"))
                {
                    result.Add("PosPedido|CnpjIntermediador");
                    result.Add("PosPedido|POS_PEDIDO.CNPJ_INTERMEDIADOR");
                }
                // The checks are independent ifs, not an else-if chain, so any number of columns
                // can match in one call. For example, with "POS_PEDIDO.COD_FORMA_PGTO" and
                // "POS_PEDIDO.COD_LOJA" both reported, four strings are added. The CodFormaPgto
                // pair comes first because that is the order of the checks.
                if (excludedList.Contains("POS_PEDIDO.COD_FORMA_PGTO"))
                {
                    result.Add("PosPedido|CodFormaPgto");
                    result.Add("PosPedido|POS_PEDIDO.COD_FORMA_PGTO");
                }
                if (excludedList.Contains("POS_PEDIDO.CODIGO_FILIAL_RETIRADA"))
                {
                    result.Add("PosPedido|CodigoFilialRetirada");
                    result.Add("PosPedido|POS_PEDIDO.CODIGO_FILIAL_RETIRADA");
                }
                // Matching is on the whole entry, so "POS_PEDIDO.CODIGO_PFJ" is unrelated to
                // "POS_PEDIDO.ID_CRM_PFJ" or "POS_PEDIDO.ID_FILIAL_PFJ" further down. Each needs
                // its own entry in the model's list to be excluded.
                if (excludedList.Contains("POS_PEDIDO.CODIGO_PFJ"))
                {
                    result.Add("PosPedido|CodigoPfj");
                    result.Add("PosPedido|POS_PEDIDO.CODIGO_PFJ");
                }
                if (excludedList.Contains("POS_PEDIDO.CODIGO_TABELA_PRECO"))
                {
                    result.Add("PosPedido|CodigoTabelaPreco");
                    result.Add("PosPedido|POS_PEDIDO.CODIGO_TABELA_PRECO");
                }
                // COD_LOJA and ID_LOJA are separate columns with separate checks. Reporting one
                // excludes only its own pair, "PosPedido|CodLoja" or "PosPedido|IdLoja", never
                // both.
                if (excludedList.Contains("POS_PEDIDO.COD_LOJA"))
                {
                    result.Add("PosPedido|CodLoja");
                    result.Add("PosPedido|POS_PEDIDO.COD_LOJA");
                }
                // COD_VENDEDOR, ID_VENDEDOR and NOME_VENDEDOR of POS_PEDIDO are tested
                // independently here. The same column names on POS_PEDIDO_VENDEDOR are handled in
                // their own block under the PosPedidoVendedor prefix.
                if (excludedList.Contains("POS_PEDIDO.COD_VENDEDOR"))
                {
                    result.Add("PosPedido|CodVendedor");
                    result.Add("PosPedido|POS_PEDIDO.COD_VENDEDOR");
                }
                // The two-word column CPF_CNPJ yields CpfCnpj. POS_ATENDIMENTO has a column of the
                // same name, and its block emits "PosAtendimento|CpfCnpj" instead, so the entity
                // prefix keeps the two apart in the result.
                if (excludedList.Contains("POS_PEDIDO.CPF_CNPJ"))
                {
                    result.Add("PosPedido|CpfCnpj");
                    result.Add("PosPedido|POS_PEDIDO.CPF_CNPJ");
                }
                // DATA_PARA_TRANSFERENCIA also exists on POS_PEDIDO_PGTO. Here it produces
                // "PosPedido|DataParaTransferencia"; the payment block produces
                // "PosPedidoPgto|DataParaTransferencia". Either can be excluded without the other.
                if (excludedList.Contains("POS_PEDIDO.DATA_PARA_TRANSFERENCIA"))
                {
                    result.Add("PosPedido|DataParaTransferencia");
                    result.Add("PosPedido|POS_PEDIDO.DATA_PARA_TRANSFERENCIA");
                }
                if (excludedList.Contains("POS_PEDIDO.DATA_PEDIDO"))
                {
                    result.Add("PosPedido|DataPedido");
                    result.Add("PosPedido|POS_PEDIDO.DATA_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO.DIGITACAO_ENCERRADA"))
                {
                    result.Add("PosPedido|DigitacaoEncerrada");
                    result.Add("PosPedido|POS_PEDIDO.DIGITACAO_ENCERRADA");
                }
                // The EX_ prefix of the column is kept in the property name, so
                // EX_LX_TIPO_PRE_VENDA becomes ExLxTipoPreVenda rather than dropping the leading
                // segment.
                if (excludedList.Contains("POS_PEDIDO.EX_LX_TIPO_PRE_VENDA"))
                {
                    result.Add("PosPedido|ExLxTipoPreVenda");
                    result.Add("PosPedido|POS_PEDIDO.EX_LX_TIPO_PRE_VENDA");
                }
                if (excludedList.Contains("POS_PEDIDO.EX_OPERACAO_VENDA"))
                {
                    result.Add("PosPedido|ExOperacaoVenda");
                    result.Add("PosPedido|POS_PEDIDO.EX_OPERACAO_VENDA");
                }
                // Each underscore-separated word is capitalized in turn, so
                // EX_SEQUENCIAL_PRE_VENDA becomes ExSequencialPreVenda (Ex, Sequencial, Pre,
                // Venda).
                if (excludedList.Contains("POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA"))
                {
                    result.Add("PosPedido|ExSequencialPreVenda");
                    result.Add("PosPedido|POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA");
                }
                if (excludedList.Contains("POS_PEDIDO.EX_TIPO_PEDIDO"))
                {
                    result.Add("PosPedido|ExTipoPedido");
                    result.Add("PosPedido|POS_PEDIDO.EX_TIPO_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS"))
                {
                    result.Add("PosPedido|FidelidadeIxranoUtilizados");
                    result.Add("PosPedido|POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS");
                }
                // Single-word columns map to a single capitalized word, so FRETE becomes Frete.
                // POS_PEDIDO_ENTREGA also has a FRETE column, handled later with its own prefix.
                if (excludedList.Contains("POS_PEDIDO.FRETE"))
                {
                    result.Add("PosPedido|Frete");
                    result.Add("PosPedido|POS_PEDIDO.FRETE");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_CANAL_VENDA_LOJA"))
                {
                    result.Add("PosPedido|IdCanalVendaLoja");
                    result.Add("PosPedido|POS_PEDIDO.ID_CANAL_VENDA_LOJA");
                }
                // ID_CHAVE_PEDIDO appears in several tables in this method: POS_PEDIDO,
                // POS_PEDIDO_VENDEDOR, POS_PEDIDO_PGTO, POS_PEDIDO_ITEM, POS_PEDIDO_ENTREGA,
                // POS_PEDIDO_VENDA_PROMOCAO and POS_PEDIDO_DESCONTO. Each table's own report
                // controls only its own prefixed pair.
                if (excludedList.Contains("POS_PEDIDO.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedido|IdChavePedido");
                    result.Add("PosPedido|POS_PEDIDO.ID_CHAVE_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_CRM_PFJ"))
                {
                    result.Add("PosPedido|IdCrmPfj");
                    result.Add("PosPedido|POS_PEDIDO.ID_CRM_PFJ");
                }
                // Long column names follow the same rule: IDENTIFICACAO_PEDIDO_CLIENTE becomes
                // IdentificacaoPedidoCliente. The ID at the start becomes "Id", just as in the ID_
                // columns.
                if (excludedList.Contains("POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE"))
                {
                    result.Add("PosPedido|IdentificacaoPedidoCliente");
                    result.Add("PosPedido|POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_ENTREGA_ORIGEM"))
                {
                    result.Add("PosPedido|IdEntregaOrigem");
                    result.Add("PosPedido|POS_PEDIDO.ID_ENTREGA_ORIGEM");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_FILIAL_PFJ"))
                {
                    result.Add("PosPedido|IdFilialPfj");
                    result.Add("PosPedido|POS_PEDIDO.ID_FILIAL_PFJ");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_INTERMEDIADOR"))
                {
                    result.Add("PosPedido|IdIntermediador");
                    result.Add("PosPedido|POS_PEDIDO.ID_INTERMEDIADOR");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_LOJA"))
                {
                    result.Add("PosPedido|IdLoja");
                    result.Add("PosPedido|POS_PEDIDO.ID_LOJA");
                }
                // ID_MOTIVO_CANCELAMENTO and ID_MOTIVO_DESCONTO are two distinct checks. Reporting
                // "POS_PEDIDO.ID_MOTIVO_DESCONTO" excludes only the IdMotivoDesconto pair for
                // PosPedido, not the one on PosPedidoItem or PosPedidoDesconto.
                if (excludedList.Contains("POS_PEDIDO.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("PosPedido|IdMotivoCancelamento");
                    result.Add("PosPedido|POS_PEDIDO.ID_MOTIVO_CANCELAMENTO");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_MOTIVO_DESCONTO"))
                {
                    result.Add("PosPedido|IdMotivoDesconto");
                    result.Add("PosPedido|POS_PEDIDO.ID_MOTIVO_DESCONTO");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_OPERACAO_VENDA"))
                {
                    result.Add("PosPedido|IdOperacaoVenda");
                    result.Add("PosPedido|POS_PEDIDO.ID_OPERACAO_VENDA");
                }
                // Because matching is on whole entries, a report of only
                // "POS_PEDIDO.ID_PEDIDO_ORIGEM" adds the IdPedidoOrigem pair from the next check
                // and nothing here. The shorter "POS_PEDIDO.ID_PEDIDO" is not a substring match
                // target.
                if (excludedList.Contains("POS_PEDIDO.ID_PEDIDO"))
                {
                    result.Add("PosPedido|IdPedido");
                    result.Add("PosPedido|POS_PEDIDO.ID_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_PEDIDO_ORIGEM"))
                {
                    result.Add("PosPedido|IdPedidoOrigem");
                    result.Add("PosPedido|POS_PEDIDO.ID_PEDIDO_ORIGEM");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_TAB_PRECO"))
                {
                    result.Add("PosPedido|IdTabPreco");
                    result.Add("PosPedido|POS_PEDIDO.ID_TAB_PRECO");
                }
                if (excludedList.Contains("POS_PEDIDO.ID_VENDEDOR"))
                {
                    result.Add("PosPedido|IdVendedor");
                    result.Add("PosPedido|POS_PEDIDO.ID_VENDEDOR");
                }
                // Flag-like columns such as INDICA_FIDELIDADE are handled the same way as any
                // other. The code looks only at the column name, never at its type or value.
                if (excludedList.Contains("POS_PEDIDO.INDICA_FIDELIDADE"))
                {
                    result.Add("PosPedido|IndicaFidelidade");
                    result.Add("PosPedido|POS_PEDIDO.INDICA_FIDELIDADE");
                }
                if (excludedList.Contains("POS_PEDIDO.INDICA_LINXPAY"))
                {
                    result.Add("PosPedido|IndicaLinxpay");
                    result.Add("PosPedido|POS_PEDIDO.INDICA_LINXPAY");
                }
                // Column names that start with LX_ keep "Lx" as the first word of the property, so
                // LX_PEDIDO_ORIGEM becomes LxPedidoOrigem.
                if (excludedList.Contains("POS_PEDIDO.LX_PEDIDO_ORIGEM"))
                {
                    result.Add("PosPedido|LxPedidoOrigem");
                    result.Add("PosPedido|POS_PEDIDO.LX_PEDIDO_ORIGEM");
                }
                // LX_STATUS_PEDIDO exists on both POS_PEDIDO and POS_PEDIDO_VENDEDOR. This check
                // yields "PosPedido|LxStatusPedido"; the vendor block yields
                // "PosPedidoVendedor|LxStatusPedido".
                if (excludedList.Contains("POS_PEDIDO.LX_STATUS_PEDIDO"))
                {
                    result.Add("PosPedido|LxStatusPedido");
                    result.Add("PosPedido|POS_PEDIDO.LX_STATUS_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO.LX_TIPO_PEDIDO"))
                {
                    result.Add("PosPedido|LxTipoPedido");
                    result.Add("PosPedido|POS_PEDIDO.LX_TIPO_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO.LX_TIPO_ENTREGA"))
                {
                    result.Add("PosPedido|LxTipoEntrega");
                    result.Add("PosPedido|POS_PEDIDO.LX_TIPO_ENTREGA");
                }
                if (excludedList.Contains("POS_PEDIDO.NOME_CLIENTE_VAREJO"))
                {
                    result.Add("PosPedido|NomeClienteVarejo");
                    result.Add("PosPedido|POS_PEDIDO.NOME_CLIENTE_VAREJO");
                }
                if (excludedList.Contains("POS_PEDIDO.NOME_VENDEDOR"))
                {
                    result.Add("PosPedido|NomeVendedor");
                    result.Add("PosPedido|POS_PEDIDO.NOME_VENDEDOR");
                }
                if (excludedList.Contains("POS_PEDIDO.NSU_FIDELIDADE"))
                {
                    result.Add("PosPedido|NsuFidelidade");
                    result.Add("PosPedido|POS_PEDIDO.NSU_FIDELIDADE");
                }
                // NUMERO_PEDIDO and PEDIDO (a few checks below) are separate columns. Reporting
                // "POS_PEDIDO.PEDIDO" does not exclude NumeroPedido, and reporting NUMERO_PEDIDO
                // does not exclude Pedido.
                if (excludedList.Contains("POS_PEDIDO.NUMERO_PEDIDO"))
                {
                    result.Add("PosPedido|NumeroPedido");
                    result.Add("PosPedido|POS_PEDIDO.NUMERO_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO.OBS"))
                {
                    result.Add("PosPedido|Obs");
                    result.Add("PosPedido|POS_PEDIDO.OBS");
                }
                // Checks are not alphabetical at the end of this block, where EMAIL_RETORNO sits
                // after OBS. Order affects only the position of the pair in the result, not
                // whether it is added.
                if (excludedList.Contains("POS_PEDIDO.EMAIL_RETORNO"))
                {
                    result.Add("PosPedido|EmailRetorno");
                    result.Add("PosPedido|POS_PEDIDO.EMAIL_RETORNO");
                }
                if (excludedList.Contains("POS_PEDIDO.PEDIDO"))
                {
                    result.Add("PosPedido|Pedido");
                    result.Add("PosPedido|POS_PEDIDO.PEDIDO");
                }
                // QTDE_ENTREGAR_TOTAL and QTDE_LIQUIDA_TOTAL are matched independently. Each
                // yields its own pair, for example "PosPedido|QtdeEntregarTotal" and
                // "PosPedido|POS_PEDIDO.QTDE_ENTREGAR_TOTAL".
                if (excludedList.Contains("POS_PEDIDO.QTDE_ENTREGAR_TOTAL"))
                {
                    result.Add("PosPedido|QtdeEntregarTotal");
                    result.Add("PosPedido|POS_PEDIDO.QTDE_ENTREGAR_TOTAL");
                }
                if (excludedList.Contains("POS_PEDIDO.QTDE_LIQUIDA_TOTAL"))
                {
                    result.Add("PosPedido|QtdeLiquidaTotal");
                    result.Add("PosPedido|POS_PEDIDO.QTDE_LIQUIDA_TOTAL");
                }
                // This is an exception to the upper-case pattern: the column part is the
                // mixed-case text "urlImg", and the property keeps its lower-case first letter.
                // Because Contains is case-sensitive, the model must report exactly
                // "POS_PEDIDO.urlImg"; "POS_PEDIDO.URLIMG" adds nothing.
                if (excludedList.Contains("POS_PEDIDO.urlImg"))
                {
                    result.Add("PosPedido|urlImg");
                    result.Add("PosPedido|POS_PEDIDO.urlImg");
                }
                if (excludedList.Contains("POS_PEDIDO.VOUCHER_PROMOCIONAL"))
                {
                    result.Add("PosPedido|VoucherPromocional");
                    result.Add("PosPedido|POS_PEDIDO.VOUCHER_PROMOCIONAL");
                }
                if (excludedList.Contains("POS_PEDIDO.VALOR_DESCONTO"))
                {
                    result.Add("PosPedido|ValorDesconto");
                    result.Add("PosPedido|POS_PEDIDO.VALOR_DESCONTO");
                }
                // VALOR_TOTAL_BRUTO and VALOR_TOTAL_LIQUIDO share a prefix but are whole-entry
                // matches, so each is excluded only when listed itself.
                if (excludedList.Contains("POS_PEDIDO.VALOR_TOTAL_BRUTO"))
                {
                    result.Add("PosPedido|ValorTotalBruto");
                    result.Add("PosPedido|POS_PEDIDO.VALOR_TOTAL_BRUTO");
                }
                if (excludedList.Contains("POS_PEDIDO.VALOR_TOTAL_LIQUIDO"))
                {
                    result.Add("PosPedido|ValorTotalLiquido");
                    result.Add("PosPedido|POS_PEDIDO.VALOR_TOTAL_LIQUIDO");
                }
                // IDENTIFICADOR_MOBILE and CODIGO_DESCONTO come after the VALOR_ columns rather
                // than in alphabetical order. Their pairs land near the end of the PosPedido
                // section of the result.
                if (excludedList.Contains("POS_PEDIDO.IDENTIFICADOR_MOBILE"))
                {
                    result.Add("PosPedido|IdentificadorMobile");
                    result.Add("PosPedido|POS_PEDIDO.IDENTIFICADOR_MOBILE");
                }
                // CODIGO_DESCONTO also appears on POS_MOTIVO_DESCONTO, where it yields
                // "PosMotivoDesconto|CodigoDesconto". This check only produces the PosPedido pair.
                if (excludedList.Contains("POS_PEDIDO.CODIGO_DESCONTO"))
                {
                    result.Add("PosPedido|CodigoDesconto");
                    result.Add("PosPedido|POS_PEDIDO.CODIGO_DESCONTO");
                }
            }
            // These five PosPedidoVendedor column pairs are added before the model is consulted
            // for that table, so they appear on every call, even when the table reports nothing.
            // None of these five columns is tested again in the conditional block below, so no
            // string is added twice.
            result.Add("PosPedidoVendedor|CodLoja");
            result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.COD_LOJA");
            result.Add("PosPedidoVendedor|CodVendedor");
            result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.COD_VENDEDOR");
            result.Add("PosPedidoVendedor|IdPedido");
            result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_PEDIDO");
            result.Add("PosPedidoVendedor|IdPedidoVendedor");
            result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR");
            result.Add("PosPedidoVendedor|IdVendedor");
            result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_VENDEDOR");
            // excludedList is reassigned for each table. The previous array is replaced, and each
            // block reads only the array returned for its own table name, so entries from one
            // table never satisfy checks for another.
            excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO_VENDEDOR");
            if (excludedList.Length > 0)
            {
                // Only six POS_PEDIDO_VENDEDOR columns are tested. Anything else the model reports
                // for this table is ignored, and the five key columns above are already present
                // regardless.
                if (excludedList.Contains("POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE"))
                {
                    result.Add("PosPedidoVendedor|CodigoCliente");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedidoVendedor|IdChavePedido");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR"))
                {
                    result.Add("PosPedidoVendedor|IdChavePedidoVendedor");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO"))
                {
                    result.Add("PosPedidoVendedor|LxStatusPedido");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDEDOR.NOME_VENDEDOR"))
                {
                    result.Add("PosPedidoVendedor|NomeVendedor");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.NOME_VENDEDOR");
                }
                // PEDIDO appears on several tables. This check produces only
                // "PosPedidoVendedor|Pedido" and its raw pair, independent of the PosPedido and
                // PosPedidoPgto checks for a column of the same name.
                if (excludedList.Contains("POS_PEDIDO_VENDEDOR.PEDIDO"))
                {
                    result.Add("PosPedidoVendedor|Pedido");
                    result.Add("PosPedidoVendedor|POS_PEDIDO_VENDEDOR.PEDIDO");
                }
            }
            // Four PosPedidoPgto column pairs (eight strings) are added unconditionally, among
            // them VENCIMENTO, so these four are in the result whatever the model says. The
            // conditional block below does not test any of the four again.
            result.Add("PosPedidoPgto|CodLoja");
            result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.COD_LOJA");
            result.Add("PosPedidoPgto|IdPedido");
            result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_PEDIDO");
            result.Add("PosPedidoPgto|IdPedidoPgto");
            result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_PEDIDO_PGTO");
            result.Add("PosPedidoPgto|Vencimento");
            result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.VENCIMENTO");
            // POS_PEDIDO_PGTO is checked for 46 columns. In the worst case this block adds 92
            // strings on top of the eight fixed ones above.
            excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO_PGTO");
            if (excludedList.Length > 0)
            {
                // Like every block, this one matches the full "POS_PEDIDO_PGTO.COLUMN" text. An
                // entry reported as just "BIN_CARTAO", without the table prefix, would not match.
                if (excludedList.Contains("POS_PEDIDO_PGTO.BIN_CARTAO"))
                {
                    result.Add("PosPedidoPgto|BinCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.BIN_CARTAO");
                }
                // CHEQUE_CARTAO exists on POS_PEDIDO_PGTO, POS_PEDIDO_ITEM and
                // POS_ATENDIMENTO_PGTO. This check governs only the PosPedidoPgto pair.
                if (excludedList.Contains("POS_PEDIDO_PGTO.CHEQUE_CARTAO"))
                {
                    result.Add("PosPedidoPgto|ChequeCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.CHEQUE_CARTAO");
                }
                // CODIGO_ADMINISTRADORA also appears on POS_ADM_CARTAO. The PosAdmCartao pair is
                // produced only by that table's own block.
                if (excludedList.Contains("POS_PEDIDO_PGTO.CODIGO_ADMINISTRADORA"))
                {
                    result.Add("PosPedidoPgto|CodigoAdministradora");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.CODIGO_ADMINISTRADORA");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.DATA_HORA_TEF"))
                {
                    result.Add("PosPedidoPgto|DataHoraTef");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.DATA_HORA_TEF");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA"))
                {
                    result.Add("PosPedidoPgto|DataParaTransferencia");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.DESCONTO_PGTO"))
                {
                    result.Add("PosPedidoPgto|DescontoPgto");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.DESCONTO_PGTO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.FINALIZACAO"))
                {
                    result.Add("PosPedidoPgto|Finalizacao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.FINALIZACAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_ADM_CARTAO"))
                {
                    result.Add("PosPedidoPgto|IdAdmCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_ADM_CARTAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_BANDEIRA_TEF"))
                {
                    result.Add("PosPedidoPgto|IdBandeiraTef");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_BANDEIRA_TEF");
                }
                // ID_CHAVE_PEDIDO and ID_CHAVE_PEDIDO_PGTO are separate whole-entry matches.
                // Reporting only the longer one adds the IdChavePedidoPgto pair and leaves
                // IdChavePedido filterable in this entity.
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedidoPgto|IdChavePedido");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO_PGTO"))
                {
                    result.Add("PosPedidoPgto|IdChavePedidoPgto");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO_PGTO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_CONDICAO_PAGAMENTO"))
                {
                    result.Add("PosPedidoPgto|IdCondicaoPagamento");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_CONDICAO_PAGAMENTO");
                }
                // Columns ending in _MFE keep "Mfe" as the last word: ID_FILA_MFE becomes
                // IdFilaMfe, and the same holds for the other _MFE columns in this block.
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_FILA_MFE"))
                {
                    result.Add("PosPedidoPgto|IdFilaMfe");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_FILA_MFE");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_MOEDA_INDICADOR"))
                {
                    result.Add("PosPedidoPgto|IdMoedaIndicador");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_MOEDA_INDICADOR");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_PAGAMENTO_MFE"))
                {
                    result.Add("PosPedidoPgto|IdPagamentoMfe");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_PAGAMENTO_MFE");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_PEDIDO_DIGITAL"))
                {
                    result.Add("PosPedidoPgto|IdPedidoDigital");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_PEDIDO_DIGITAL");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_REDE_CONTROLADORA"))
                {
                    result.Add("PosPedidoPgto|IdRedeControladora");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_REDE_CONTROLADORA");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_REFERENCIA_MFE"))
                {
                    result.Add("PosPedidoPgto|IdReferenciaMfe");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_REFERENCIA_MFE");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_TRANSACAO"))
                {
                    result.Add("PosPedidoPgto|IdTransacao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_TRANSACAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.LX_ID_TIPO_PGTO"))
                {
                    result.Add("PosPedidoPgto|LxIdTipoPgto");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.LX_ID_TIPO_PGTO");
                }
                // The longest name in this block follows the same rule:
                // LX_INDICA_CARTAO_CONCILIADO_MFE becomes LxIndicaCartaoConciliadoMfe.
                if (excludedList.Contains("POS_PEDIDO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE"))
                {
                    result.Add("PosPedidoPgto|LxIndicaCartaoConciliadoMfe");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.LX_PAY_HUB"))
                {
                    result.Add("PosPedidoPgto|LxPayHub");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.LX_PAY_HUB");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.MOEDA"))
                {
                    result.Add("PosPedidoPgto|Moeda");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.MOEDA");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.NOME_CLIENTE_CARTAO"))
                {
                    result.Add("PosPedidoPgto|NomeClienteCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.NOME_CLIENTE_CARTAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.NSU_TEF"))
                {
                    result.Add("PosPedidoPgto|NsuTef");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.NSU_TEF");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO"))
                {
                    result.Add("PosPedidoPgto|NumeroAprovacaoCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.NUMERO_TITULO"))
                {
                    result.Add("PosPedidoPgto|NumeroTitulo");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.NUMERO_TITULO");
                }
                // PARCELA and PARCELA_INT are distinct columns. Reporting
                // "POS_PEDIDO_PGTO.PARCELA" excludes Parcela only; ParcelaInt needs its own entry.
                if (excludedList.Contains("POS_PEDIDO_PGTO.PARCELA"))
                {
                    result.Add("PosPedidoPgto|Parcela");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.PARCELA");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.PARCELA_INT"))
                {
                    result.Add("PosPedidoPgto|ParcelaInt");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.PARCELA_INT");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.PARCELAS_CARTAO"))
                {
                    result.Add("PosPedidoPgto|ParcelasCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.PARCELAS_CARTAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.PEDIDO"))
                {
                    result.Add("PosPedidoPgto|Pedido");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.RETORNO_MFE"))
                {
                    result.Add("PosPedidoPgto|RetornoMfe");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.RETORNO_MFE");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.TIPO_PGTO"))
                {
                    result.Add("PosPedidoPgto|TipoPgto");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.TIPO_PGTO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.TROCO"))
                {
                    result.Add("PosPedidoPgto|Troco");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.TROCO");
                }
                // ULTIMOS_QUATRO_DIGITOS_CARTAO becomes UltimosQuatroDigitosCartao. As everywhere,
                // the raw text is added unchanged as the second entry of the pair.
                if (excludedList.Contains("POS_PEDIDO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO"))
                {
                    result.Add("PosPedidoPgto|UltimosQuatroDigitosCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.VALIDADE_CARTAO"))
                {
                    result.Add("PosPedidoPgto|ValidadeCartao");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.VALIDADE_CARTAO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.VALOR"))
                {
                    result.Add("PosPedidoPgto|Valor");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.VALOR");
                }
                // The WALLET_ columns are matched like any other. WALLET_CNPJ_QRLINX becomes
                // WalletCnpjQrlinx, with the last segment capitalized as one word.
                if (excludedList.Contains("POS_PEDIDO_PGTO.WALLET_CNPJ_QRLINX"))
                {
                    result.Add("PosPedidoPgto|WalletCnpjQrlinx");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.WALLET_CNPJ_QRLINX");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.WALLET_PAYMENT_METHOD"))
                {
                    result.Add("PosPedidoPgto|WalletPaymentMethod");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.WALLET_PAYMENT_METHOD");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.WALLET_TRADING_NAME_QRLINX"))
                {
                    result.Add("PosPedidoPgto|WalletTradingNameQrlinx");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.WALLET_TRADING_NAME_QRLINX");
                }
                // ID_END_TO_END becomes IdEndToEnd, with each of its four words capitalized in
                // turn.
                if (excludedList.Contains("POS_PEDIDO_PGTO.ID_END_TO_END"))
                {
                    result.Add("PosPedidoPgto|IdEndToEnd");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.ID_END_TO_END");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.DATA_PAGAMENTO"))
                {
                    result.Add("PosPedidoPgto|DataPagamento");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.DATA_PAGAMENTO");
                }
                // COD_LOJA_DESTINO is a different column from COD_LOJA. The fixed
                // PosPedidoPgto|CodLoja pair added earlier is unaffected by this check, and this
                // check can add CodLojaDestino without creating a duplicate.
                if (excludedList.Contains("POS_PEDIDO_PGTO.COD_LOJA_DESTINO"))
                {
                    result.Add("PosPedidoPgto|CodLojaDestino");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.COD_LOJA_DESTINO");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM"))
                {
                    result.Add("PosPedidoPgto|CnpjLojaOrigem");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.UF_LOJA_ORIGEM"))
                {
                    result.Add("PosPedidoPgto|UfLojaOrigem");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.UF_LOJA_ORIGEM");
                }
                if (excludedList.Contains("POS_PEDIDO_PGTO.COD_TERMINAL_ORIGEM"))
                {
                    result.Add("PosPedidoPgto|CodTerminalOrigem");
                    result.Add("PosPedidoPgto|POS_PEDIDO_PGTO.COD_TERMINAL_ORIGEM");
                }
            }
            // Three PosPedidoItem key column pairs are always added before the model lookup. The
            // conditional block below never tests COD_LOJA, ID_PEDIDO or ID_PEDIDO_ITEM, so these
            // six strings appear exactly once.
            result.Add("PosPedidoItem|CodLoja");
            result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COD_LOJA");
            result.Add("PosPedidoItem|IdPedido");
            result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_PEDIDO");
            result.Add("PosPedidoItem|IdPedidoItem");
            result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_PEDIDO_ITEM");
            // POS_PEDIDO_ITEM has the largest block: 67 checks, so up to 134 strings in addition
            // to the six fixed ones.
            excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO_ITEM");
            if (excludedList.Length > 0)
            {
                // The same column name can recur across tables; for example ALIQUOTA, CANCELADO
                // and COD_LOJA_DESTINO all yield pairs under the PosPedidoItem prefix only when
                // POS_PEDIDO_ITEM itself reports them.
                if (excludedList.Contains("POS_PEDIDO_ITEM.ALIQUOTA"))
                {
                    result.Add("PosPedidoItem|Aliquota");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ALIQUOTA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.CANCELADO"))
                {
                    result.Add("PosPedidoItem|Cancelado");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.CANCELADO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.CHEQUE_CARTAO"))
                {
                    result.Add("PosPedidoItem|ChequeCartao");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.CHEQUE_CARTAO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.COD_ARTIGO"))
                {
                    result.Add("PosPedidoItem|CodArtigo");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COD_ARTIGO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.COD_CATEGORIA"))
                {
                    result.Add("PosPedidoItem|CodCategoria");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COD_CATEGORIA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.CODIGO_BARRA"))
                {
                    result.Add("PosPedidoItem|CodigoBarra");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.CODIGO_BARRA");
                }
                // COD_SKU and ID_SKU (further down) are separate columns, and so are DESC_SKU and
                // ID_SKU_PRECO. Each is excluded only when its exact entry is reported.
                if (excludedList.Contains("POS_PEDIDO_ITEM.COD_SKU"))
                {
                    result.Add("PosPedidoItem|CodSku");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COD_SKU");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.COD_SUBCATEGORIA"))
                {
                    result.Add("PosPedidoItem|CodSubcategoria");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COD_SUBCATEGORIA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.COLECAO"))
                {
                    result.Add("PosPedidoItem|Colecao");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COLECAO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.CONTROLA_SERIAL"))
                {
                    result.Add("PosPedidoItem|ControlaSerial");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.CONTROLA_SERIAL");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.COO_ORIGEM"))
                {
                    result.Add("PosPedidoItem|CooOrigem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COO_ORIGEM");
                }
                // This check departs from the naming rule: column DESC_ARTIGO_VARIANTE_VALOR_01
                // maps to property Cor, not DescArtigoVarianteValor01. The raw second entry still
                // carries the full column text.
                if (excludedList.Contains("POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01"))
                {
                    result.Add("PosPedidoItem|Cor");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01");
                }
                // COR_PRODUTO maps to CorProduto and is independent of the Cor pair above.
                // Reporting one does not exclude the other.
                if (excludedList.Contains("POS_PEDIDO_ITEM.COR_PRODUTO"))
                {
                    result.Add("PosPedidoItem|CorProduto");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COR_PRODUTO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.DADOS_ADICIONAIS"))
                {
                    result.Add("PosPedidoItem|DadosAdicionais");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DADOS_ADICIONAIS");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.DATA_ENTREGA"))
                {
                    result.Add("PosPedidoItem|DataEntrega");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DATA_ENTREGA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.DATA_HORA_TEF"))
                {
                    result.Add("PosPedidoItem|DataHoraTef");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DATA_HORA_TEF");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.DESC_ARTIGO"))
                {
                    result.Add("PosPedidoItem|DescArtigo");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DESC_ARTIGO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.DESCONTO_ITEM"))
                {
                    result.Add("PosPedidoItem|DescontoItem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DESCONTO_ITEM");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.DESC_SKU"))
                {
                    result.Add("PosPedidoItem|DescSku");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DESC_SKU");
                }
                // This check also departs from the rule: DESC_VARIANTE_RESUMIDO_02 maps to
                // property DescTamanho. It is distinct from the TAMANHO column checked later,
                // which yields the Tamanho pair.
                if (excludedList.Contains("POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02"))
                {
                    result.Add("PosPedidoItem|DescTamanho");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM"))
                {
                    result.Add("PosPedidoItem|DocumentoOrigem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.EMBRULHA_PRESENTE"))
                {
                    result.Add("PosPedidoItem|EmbrulhaPresente");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.EMBRULHA_PRESENTE");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.FABRICANTE"))
                {
                    result.Add("PosPedidoItem|Fabricante");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.FABRICANTE");
                }
                // FULFILLMENTID has no underscore, so it becomes the single word Fulfillmentid.
                // POS_PEDIDO_ENTREGA has a different column, ID_FULFILLMENT, that maps to
                // IdFulfillment.
                if (excludedList.Contains("POS_PEDIDO_ITEM.FULFILLMENTID"))
                {
                    result.Add("PosPedidoItem|Fulfillmentid");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.FULFILLMENTID");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.GRIFFE"))
                {
                    result.Add("PosPedidoItem|Griffe");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.GRIFFE");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.GRUPO_PRODUTO"))
                {
                    result.Add("PosPedidoItem|GrupoProduto");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.GRUPO_PRODUTO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_ARTIGO"))
                {
                    result.Add("PosPedidoItem|IdArtigo");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_ARTIGO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedidoItem|IdChavePedido");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO");
                }
                // ID_CHAVE_PEDIDO and ID_CHAVE_PEDIDO_ITEM are whole-entry matches. Reporting only
                // the item key adds IdChavePedidoItem, and IdChavePedido needs its own entry.
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM"))
                {
                    result.Add("PosPedidoItem|IdChavePedidoItem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO"))
                {
                    result.Add("PosPedidoItem|IdEstoqueSaldo");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("PosPedidoItem|IdMotivoCancelamento");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_MOTIVO_DESCONTO"))
                {
                    result.Add("PosPedidoItem|IdMotivoDesconto");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_MOTIVO_DESCONTO");
                }
                // ID_PEDIDO_ITEM_REF is tested here, while ID_PEDIDO_ITEM is in the fixed list
                // above. The two strings differ, so both can be present without a duplicate.
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF"))
                {
                    result.Add("PosPedidoItem|IdPedidoItemRef");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_SKU"))
                {
                    result.Add("PosPedidoItem|IdSku");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_SKU");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_SKU_PRECO"))
                {
                    result.Add("PosPedidoItem|IdSkuPreco");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_SKU_PRECO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_STK_DEPOSITO"))
                {
                    result.Add("PosPedidoItem|IdStkDeposito");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_STK_DEPOSITO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ID_VENDEDOR"))
                {
                    result.Add("PosPedidoItem|IdVendedor");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ID_VENDEDOR");
                }
                // The INDICA_ columns for this table are each checked separately. Several of them
                // can be reported together, adding one pair per match in check order.
                if (excludedList.Contains("POS_PEDIDO_ITEM.INDICA_ENTREGA_FUTURA"))
                {
                    result.Add("PosPedidoItem|IndicaEntregaFutura");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.INDICA_ENTREGA_FUTURA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE"))
                {
                    result.Add("PosPedidoItem|IndicaItemEcommerce");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.INDICA_ITEM_FISCAL"))
                {
                    result.Add("PosPedidoItem|IndicaItemFiscal");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.INDICA_ITEM_FISCAL");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.INDICA_ITEM_PEDIDO"))
                {
                    result.Add("PosPedidoItem|IndicaItemPedido");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.INDICA_ITEM_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.INDICA_ITEM_VENDA"))
                {
                    result.Add("PosPedidoItem|IndicaItemVenda");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.INDICA_ITEM_VENDA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.ITEM"))
                {
                    result.Add("PosPedidoItem|Item");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.ITEM");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.LIMITE_DESCONTO"))
                {
                    result.Add("PosPedidoItem|LimiteDesconto");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.LIMITE_DESCONTO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.LINHA"))
                {
                    result.Add("PosPedidoItem|Linha");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.LINHA");
                }
                // LX_HASH also exists on POS_ATENDIMENTO and POS_ATENDIMENTO_PGTO. Each table's
                // report controls only its own prefixed LxHash pair.
                if (excludedList.Contains("POS_PEDIDO_ITEM.LX_HASH"))
                {
                    result.Add("PosPedidoItem|LxHash");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.LX_HASH");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO"))
                {
                    result.Add("PosPedidoItem|LxTipoAtendimento");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.LX_TIPO_ITEM"))
                {
                    result.Add("PosPedidoItem|LxTipoItem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.LX_TIPO_ITEM");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.NSU_TEF"))
                {
                    result.Add("PosPedidoItem|NsuTef");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.NSU_TEF");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.NUMERO_SERIE"))
                {
                    result.Add("PosPedidoItem|NumeroSerie");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.NUMERO_SERIE");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.PEDIDO"))
                {
                    result.Add("PosPedidoItem|Pedido");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.PESO"))
                {
                    result.Add("PosPedidoItem|Peso");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.PESO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM"))
                {
                    result.Add("PosPedidoItem|PrecoBrutoItem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.PRECO_LIQUIDO"))
                {
                    result.Add("PosPedidoItem|PrecoLiquido");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.PRECO_LIQUIDO");
                }
                // QTDE matches only the exact "POS_PEDIDO_ITEM.QTDE" entry. QTDE_DEVOLVIDA,
                // QTDE_ENTREGAR_ITEM and QTDE_EMBALAGEM_PRESENTE each need their own entry despite
                // sharing the prefix.
                if (excludedList.Contains("POS_PEDIDO_ITEM.QTDE"))
                {
                    result.Add("PosPedidoItem|Qtde");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.QTDE");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.QTDE_DEVOLVIDA"))
                {
                    result.Add("PosPedidoItem|QtdeDevolvida");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.QTDE_DEVOLVIDA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM"))
                {
                    result.Add("PosPedidoItem|QtdeEntregarItem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM");
                }
                // QTD_TICKET_PRESENTE uses QTD, not QTDE, and maps to QtdTicketPresente. A model
                // entry spelled with QTDE would not match it.
                if (excludedList.Contains("POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE"))
                {
                    result.Add("PosPedidoItem|QtdTicketPresente");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE"))
                {
                    result.Add("PosPedidoItem|QtdeEmbalagemPresente");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE");
                }
                // SEQ_ENTREGA on POS_PEDIDO_ITEM is optional here. On POS_PEDIDO_ENTREGA the same
                // column name is added unconditionally.
                if (excludedList.Contains("POS_PEDIDO_ITEM.SEQ_ENTREGA"))
                {
                    result.Add("PosPedidoItem|SeqEntrega");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.SEQ_ENTREGA");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO"))
                {
                    result.Add("PosPedidoItem|SubgrupoProduto");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.TAMANHO"))
                {
                    result.Add("PosPedidoItem|Tamanho");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.TAMANHO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.UID_DOCUMENTO"))
                {
                    result.Add("PosPedidoItem|UidDocumento");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.UID_DOCUMENTO");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.VALOR_ITEM"))
                {
                    result.Add("PosPedidoItem|ValorItem");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.VALOR_ITEM");
                }
                // COD_CLASSIF_FISCAL, INDICA_BRINDE and COD_LOJA_DESTINO come after the
                // alphabetical run. Their pairs close the PosPedidoItem section of the result.
                if (excludedList.Contains("POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL"))
                {
                    result.Add("PosPedidoItem|CodClassifFiscal");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.INDICA_BRINDE"))
                {
                    result.Add("PosPedidoItem|IndicaBrinde");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.INDICA_BRINDE");
                }
                if (excludedList.Contains("POS_PEDIDO_ITEM.COD_LOJA_DESTINO"))
                {
                    result.Add("PosPedidoItem|CodLojaDestino");
                    result.Add("PosPedidoItem|POS_PEDIDO_ITEM.COD_LOJA_DESTINO");
                }
            }
            // POS_ADM_CARTAO has no fixed entries. Nothing for PosAdmCartao appears in the result
            // unless the model reports at least one of its 14 tested columns.
            excludedList = GetEDM().GetFilteringDisabledList("POS_ADM_CARTAO");
            if (excludedList.Length > 0)
            {
                if (excludedList.Contains("POS_ADM_CARTAO.CARTAO_PRE_PARCELAS"))
                {
                    result.Add("PosAdmCartao|CartaoPreParcelas");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.CARTAO_PRE_PARCELAS");
                }
                // COD_ADM_CARTAO and ID_ADM_CARTAO are distinct. The latter also exists on
                // POS_PEDIDO_PGTO and POS_ATENDIMENTO_PGTO, each handled under its own prefix.
                if (excludedList.Contains("POS_ADM_CARTAO.COD_ADM_CARTAO"))
                {
                    result.Add("PosAdmCartao|CodAdmCartao");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.COD_ADM_CARTAO");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.COD_ADM_LINXPAY"))
                {
                    result.Add("PosAdmCartao|CodAdmLinxpay");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.COD_ADM_LINXPAY");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.CODIGO_ADMINISTRADORA"))
                {
                    result.Add("PosAdmCartao|CodigoAdministradora");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.CODIGO_ADMINISTRADORA");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.DESC_ADM_CARTAO"))
                {
                    result.Add("PosAdmCartao|DescAdmCartao");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.DESC_ADM_CARTAO");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.DIAS_ENTRE_PARCELAS"))
                {
                    result.Add("PosAdmCartao|DiasEntreParcelas");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.DIAS_ENTRE_PARCELAS");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.ID_ADM_CARTAO"))
                {
                    result.Add("PosAdmCartao|IdAdmCartao");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.ID_ADM_CARTAO");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.ID_COD_TEF_BANDEIRA"))
                {
                    result.Add("PosAdmCartao|IdCodTefBandeira");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.ID_COD_TEF_BANDEIRA");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.LX_ADMINISTRADORA"))
                {
                    result.Add("PosAdmCartao|LxAdministradora");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.LX_ADMINISTRADORA");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.LX_COD_TEF_REDE"))
                {
                    result.Add("PosAdmCartao|LxCodTefRede");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.LX_COD_TEF_REDE");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.TAXA_ADMINISTRACAO"))
                {
                    result.Add("PosAdmCartao|TaxaAdministracao");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.TAXA_ADMINISTRACAO");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.TIPO_CARTAO"))
                {
                    result.Add("PosAdmCartao|TipoCartao");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.TIPO_CARTAO");
                }
                if (excludedList.Contains("POS_ADM_CARTAO.ID_CREDENCIADORA_CARTAO"))
                {
                    result.Add("PosAdmCartao|IdCredenciadoraCartao");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.ID_CREDENCIADORA_CARTAO");
                }
                // COD_CNPJ maps to CodCnpj. It is separate from the CNPJ columns of other tables,
                // such as CNPJ_INTERMEDIADOR on POS_PEDIDO.
                if (excludedList.Contains("POS_ADM_CARTAO.COD_CNPJ"))
                {
                    result.Add("PosAdmCartao|CodCnpj");
                    result.Add("PosAdmCartao|POS_ADM_CARTAO.COD_CNPJ");
                }
            }
            // POS_PEDIDO is fetched a second time because excludedList has been overwritten by
            // later tables since the first lookup. This block looks for mixed-case entries such as
            // "POS_PEDIDO.IdChavePedido" and emits them under the PedidoAberto prefix. Since
            // matching is case-sensitive, "POS_PEDIDO.ID_CHAVE_PEDIDO" triggers only the PosPedido
            // pair in the first block, while "POS_PEDIDO.IdChavePedido" triggers only the pair
            // here.
            excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO");
            if (excludedList.Length > 0)
            {
                // The raw second entry keeps the mixed-case text, giving
                // "PedidoAberto|POS_PEDIDO.IdChavePedido". The property-name entry and the raw
                // column part therefore differ only by the table prefix.
                if (excludedList.Contains("POS_PEDIDO.IdChavePedido"))
                {
                    result.Add("PedidoAberto|IdChavePedido");
                    result.Add("PedidoAberto|POS_PEDIDO.IdChavePedido");
                }
                if (excludedList.Contains("POS_PEDIDO.CodLoja"))
                {
                    result.Add("PedidoAberto|CodLoja");
                    result.Add("PedidoAberto|POS_PEDIDO.CodLoja");
                }
                // Only four PedidoAberto members are checked. A mixed-case entry for any other
                // POS_PEDIDO member adds nothing, and neither block of POS_PEDIDO checks it.
                if (excludedList.Contains("POS_PEDIDO.IdVendedor"))
                {
                    result.Add("PedidoAberto|IdVendedor");
                    result.Add("PedidoAberto|POS_PEDIDO.IdVendedor");
                }
                if (excludedList.Contains("POS_PEDIDO.CodVendedor"))
                {
                    result.Add("PedidoAberto|CodVendedor");
                    result.Add("PedidoAberto|POS_PEDIDO.CodVendedor");
                }
            }
            // POS_ATENDIMENTO has no fixed entries and 40 checks, so this block adds between 0 and
            // 80 strings.
            excludedList = GetEDM().GetFilteringDisabledList("POS_ATENDIMENTO");
            if (excludedList.Length > 0)
            {
                // ATENDIMENTO_CANCELADO and ATENDIMENTO_CANCELADO_ECF are whole-entry matches.
                // Reporting only the _ECF column adds AtendimentoCanceladoEcf and leaves
                // AtendimentoCancelado unaffected.
                if (excludedList.Contains("POS_ATENDIMENTO.ATENDIMENTO_CANCELADO"))
                {
                    result.Add("PosAtendimento|AtendimentoCancelado");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ATENDIMENTO_CANCELADO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF"))
                {
                    result.Add("PosAtendimento|AtendimentoCanceladoEcf");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.CPF_CNPJ"))
                {
                    result.Add("PosAtendimento|CpfCnpj");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.CPF_CNPJ");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.DATA_ATENDIMENTO"))
                {
                    result.Add("PosAtendimento|DataAtendimento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.DATA_ATENDIMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.DATA_HORA_ALTERACAO"))
                {
                    result.Add("PosAtendimento|DataHoraAlteracao");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.DATA_HORA_ALTERACAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.DATA_HORA_CANCELAMENTO"))
                {
                    result.Add("PosAtendimento|DataHoraCancelamento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.DATA_HORA_CANCELAMENTO");
                }
                // HORA_FIM and HORA_INICIO are independent checks. Either can be excluded alone,
                // adding a single pair.
                if (excludedList.Contains("POS_ATENDIMENTO.HORA_FIM"))
                {
                    result.Add("PosAtendimento|HoraFim");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.HORA_FIM");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.HORA_INICIO"))
                {
                    result.Add("PosAtendimento|HoraInicio");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.HORA_INICIO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_ATENDIMENTO"))
                {
                    result.Add("PosAtendimento|IdAtendimento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_ATENDIMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_CAIXA_CTRL"))
                {
                    result.Add("PosAtendimento|IdCaixaCtrl");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_CAIXA_CTRL");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_CRM_PFJ"))
                {
                    result.Add("PosAtendimento|IdCrmPfj");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_CRM_PFJ");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_ECF_OPERACAO"))
                {
                    result.Add("PosAtendimento|IdEcfOperacao");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_ECF_OPERACAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_FILIAL_PFJ"))
                {
                    result.Add("PosAtendimento|IdFilialPfj");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_FILIAL_PFJ");
                }
                // ID_GPECON follows the capitalization rule as two words, Id and Gpecon, giving
                // IdGpecon.
                if (excludedList.Contains("POS_ATENDIMENTO.ID_GPECON"))
                {
                    result.Add("PosAtendimento|IdGpecon");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_GPECON");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_LOJA"))
                {
                    result.Add("PosAtendimento|IdLoja");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_LOJA");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("PosAtendimento|IdMotivoCancelamento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO"))
                {
                    result.Add("PosAtendimento|IdMotivoDevolucao");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_OPERACAO_VENDA"))
                {
                    result.Add("PosAtendimento|IdOperacaoVenda");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_OPERACAO_VENDA");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_TAB_PRECO"))
                {
                    result.Add("PosAtendimento|IdTabPreco");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_TAB_PRECO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.ID_VENDEDOR"))
                {
                    result.Add("PosAtendimento|IdVendedor");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.ID_VENDEDOR");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.LX_HASH"))
                {
                    result.Add("PosAtendimento|LxHash");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.LX_HASH");
                }
                // LX_STATUS_ATENDIMENTO and LX_STATUS_REGISTRO share a prefix but are separate
                // whole-entry matches, each producing its own pair.
                if (excludedList.Contains("POS_ATENDIMENTO.LX_STATUS_ATENDIMENTO"))
                {
                    result.Add("PosAtendimento|LxStatusAtendimento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.LX_STATUS_ATENDIMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.LX_STATUS_REGISTRO"))
                {
                    result.Add("PosAtendimento|LxStatusRegistro");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.LX_STATUS_REGISTRO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.LX_TIPO_ATENDIMENTO"))
                {
                    result.Add("PosAtendimento|LxTipoAtendimento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.LX_TIPO_ATENDIMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.LX_TIPO_FISCAL"))
                {
                    result.Add("PosAtendimento|LxTipoFiscal");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.LX_TIPO_FISCAL");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.MOBILE"))
                {
                    result.Add("PosAtendimento|Mobile");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.MOBILE");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.NOME_CLIENTE_VAREJO"))
                {
                    result.Add("PosAtendimento|NomeClienteVarejo");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.NOME_CLIENTE_VAREJO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.NUMERO_ATENDIMENTO"))
                {
                    result.Add("PosAtendimento|NumeroAtendimento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.NUMERO_ATENDIMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.QTDE_MERCADORIA_SERVICO"))
                {
                    result.Add("PosAtendimento|QtdeMercadoriaServico");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.QTDE_MERCADORIA_SERVICO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.TEMPO_TOTAL"))
                {
                    result.Add("PosAtendimento|TempoTotal");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.TEMPO_TOTAL");
                }
                // The VALOR_ columns of POS_ATENDIMENTO run to the end of the block. Each maps by
                // the usual rule, for example VALOR_ACRESCIMO_SUBTOTAL becomes
                // ValorAcrescimoSubtotal.
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL"))
                {
                    result.Add("PosAtendimento|ValorAcrescimoSubtotal");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_CUPOM_FISCAL"))
                {
                    result.Add("PosAtendimento|ValorCupomFiscal");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_CUPOM_FISCAL");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_DESCONTO_ITENS"))
                {
                    result.Add("PosAtendimento|ValorDescontoItens");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_DESCONTO_ITENS");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL"))
                {
                    result.Add("PosAtendimento|ValorDescontoSubtotal");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO"))
                {
                    result.Add("PosAtendimento|ValorImpostoAgregado");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_ITENS_PEDIDO"))
                {
                    result.Add("PosAtendimento|ValorItensPedido");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_ITENS_PEDIDO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO"))
                {
                    result.Add("PosAtendimento|ValorItensRecebimento");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE"))
                {
                    result.Add("PosAtendimento|ValorItensValePresente");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
                }
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_MERCADORIA_SERVICO"))
                {
                    result.Add("PosAtendimento|ValorMercadoriaServico");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
                }
                // VALOR_TOTAL also exists on POS_PEDIDO_ENTREGA. This check yields only the
                // PosAtendimento pair.
                if (excludedList.Contains("POS_ATENDIMENTO.VALOR_TOTAL"))
                {
                    result.Add("PosAtendimento|ValorTotal");
                    result.Add("PosAtendimento|POS_ATENDIMENTO.VALOR_TOTAL");
                }
            }
            // POS_ATENDIMENTO_PGTO has 27 checks and no fixed entries, so it adds between 0 and 54
            // strings.
            excludedList = GetEDM().GetFilteringDisabledList("POS_ATENDIMENTO_PGTO");
            if (excludedList.Length > 0)
            {
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.AGENCIA"))
                {
                    result.Add("PosAtendimentoPgto|Agencia");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.AGENCIA");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.BANCO"))
                {
                    result.Add("PosAtendimentoPgto|Banco");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.BANCO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO"))
                {
                    result.Add("PosAtendimentoPgto|ChequeCartao");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO"))
                {
                    result.Add("PosAtendimentoPgto|ChequeDigito");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.CONTA_CORRENTE"))
                {
                    result.Add("PosAtendimentoPgto|ContaCorrente");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.CONTA_CORRENTE");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.COTACAO"))
                {
                    result.Add("PosAtendimentoPgto|Cotacao");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.COTACAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.DATA_HORA_TEF"))
                {
                    result.Add("PosAtendimentoPgto|DataHoraTef");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.DATA_HORA_TEF");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO"))
                {
                    result.Add("PosAtendimentoPgto|IdAdmCartao");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO"))
                {
                    result.Add("PosAtendimentoPgto|IdAtendimento");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO");
                }
                // ID_ATENDIMENTO, ID_ATENDIMENTO_PGTO and ID_ATENDIMENTO_PGTO_DESTINO are three
                // separate whole-entry checks. Reporting the longest one alone adds only
                // IdAtendimentoPgtoDestino.
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"))
                {
                    result.Add("PosAtendimentoPgto|IdAtendimentoPgto");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO"))
                {
                    result.Add("PosAtendimentoPgto|IdAtendimentoPgtoDestino");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"))
                {
                    result.Add("PosAtendimentoPgto|IdBandeiraTef");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO"))
                {
                    result.Add("PosAtendimentoPgto|IdCondicaoPagamento");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO"))
                {
                    result.Add("PosAtendimentoPgto|IdEcfOperacao");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR"))
                {
                    result.Add("PosAtendimentoPgto|IdMoedaIndicador");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA"))
                {
                    result.Add("PosAtendimentoPgto|IdRedeControladora");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA");
                }
                // LX_COD_TEF_REDE also appears on POS_ADM_CARTAO. Each table's list controls only
                // its own LxCodTefRede pair.
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE"))
                {
                    result.Add("PosAtendimentoPgto|LxCodTefRede");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.LX_HASH"))
                {
                    result.Add("PosAtendimentoPgto|LxHash");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.LX_HASH");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO"))
                {
                    result.Add("PosAtendimentoPgto|LxIdTipoPgto");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.NSU_TEF"))
                {
                    result.Add("PosAtendimentoPgto|NsuTef");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.NSU_TEF");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.NUMERO_TITULO"))
                {
                    result.Add("PosAtendimentoPgto|NumeroTitulo");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.NUMERO_TITULO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.PARCELA"))
                {
                    result.Add("PosAtendimentoPgto|Parcela");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.PARCELA");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO"))
                {
                    result.Add("PosAtendimentoPgto|ParcelasCartao");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.TROCO"))
                {
                    result.Add("PosAtendimentoPgto|Troco");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.TROCO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.VALOR"))
                {
                    result.Add("PosAtendimentoPgto|Valor");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.VALOR");
                }
                // VALOR and VALOR_MOEDA are distinct. Reporting "POS_ATENDIMENTO_PGTO.VALOR"
                // excludes Valor only.
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.VALOR_MOEDA"))
                {
                    result.Add("PosAtendimentoPgto|ValorMoeda");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.VALOR_MOEDA");
                }
                // VENCIMENTO is conditional here, unlike POS_PEDIDO_PGTO, where the same column
                // name is added unconditionally under the PosPedidoPgto prefix.
                if (excludedList.Contains("POS_ATENDIMENTO_PGTO.VENCIMENTO"))
                {
                    result.Add("PosAtendimentoPgto|Vencimento");
                    result.Add("PosAtendimentoPgto|POS_ATENDIMENTO_PGTO.VENCIMENTO");
                }
            }
            // The table prefix LJV_ becomes Ljv in the entity name, giving
            // LjvRepositorioDocumento. The raw entries keep the full upper-case table name.
            excludedList = GetEDM().GetFilteringDisabledList("LJV_REPOSITORIO_DOCUMENTO");
            if (excludedList.Length > 0)
            {
                // Seven columns are tested for this table, with no fixed entries. The raw pair
                // keeps the table name, for example
                // "LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.CONTEUDO_DOCUMENTO".
                if (excludedList.Contains("LJV_REPOSITORIO_DOCUMENTO.CONTEUDO_DOCUMENTO"))
                {
                    result.Add("LjvRepositorioDocumento|ConteudoDocumento");
                    result.Add("LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.CONTEUDO_DOCUMENTO");
                }
                if (excludedList.Contains("LJV_REPOSITORIO_DOCUMENTO.DIRETORIO_DOCUMENTO"))
                {
                    result.Add("LjvRepositorioDocumento|DiretorioDocumento");
                    result.Add("LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.DIRETORIO_DOCUMENTO");
                }
                if (excludedList.Contains("LJV_REPOSITORIO_DOCUMENTO.ID_ATENDIMENTO"))
                {
                    result.Add("LjvRepositorioDocumento|IdAtendimento");
                    result.Add("LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.ID_ATENDIMENTO");
                }
                if (excludedList.Contains("LJV_REPOSITORIO_DOCUMENTO.ID_CAIXA_CTRL"))
                {
                    result.Add("LjvRepositorioDocumento|IdCaixaCtrl");
                    result.Add("LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.ID_CAIXA_CTRL");
                }
                if (excludedList.Contains("LJV_REPOSITORIO_DOCUMENTO.ID_DOCUMENTO"))
                {
                    result.Add("LjvRepositorioDocumento|IdDocumento");
                    result.Add("LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.ID_DOCUMENTO");
                }
                if (excludedList.Contains("LJV_REPOSITORIO_DOCUMENTO.ID_ECF_OPERACAO"))
                {
                    result.Add("LjvRepositorioDocumento|IdEcfOperacao");
                    result.Add("LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.ID_ECF_OPERACAO");
                }
                if (excludedList.Contains("LJV_REPOSITORIO_DOCUMENTO.LX_TIPO_DOCUMENTO"))
                {
                    result.Add("LjvRepositorioDocumento|LxTipoDocumento");
                    result.Add("LjvRepositorioDocumento|LJV_REPOSITORIO_DOCUMENTO.LX_TIPO_DOCUMENTO");
                }
            }
            // Three columns of POS_MOTIVO_DESCONTO are checked. With nothing reported,
            // PosMotivoDesconto does not appear in the result at all.
            excludedList = GetEDM().GetFilteringDisabledList("POS_MOTIVO_DESCONTO");
            if (excludedList.Length > 0)
            {
                if (excludedList.Contains("POS_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO"))
                {
                    result.Add("PosMotivoDesconto|DescMotivoDesconto");
                    result.Add("PosMotivoDesconto|POS_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO");
                }
                if (excludedList.Contains("POS_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO"))
                {
                    result.Add("PosMotivoDesconto|IdMotivoDesconto");
                    result.Add("PosMotivoDesconto|POS_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO");
                }
                if (excludedList.Contains("POS_MOTIVO_DESCONTO.CODIGO_DESCONTO"))
                {
                    result.Add("PosMotivoDesconto|CodigoDesconto");
                    result.Add("PosMotivoDesconto|POS_MOTIVO_DESCONTO.CODIGO_DESCONTO");
                }
            }
            // Four PosPedidoEntrega key column pairs are always added, including SEQ_ENTREGA. The
            // conditional block below does not test these four, so none is duplicated.
            result.Add("PosPedidoEntrega|CodLoja");
            result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.COD_LOJA");
            result.Add("PosPedidoEntrega|IdPedido");
            result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.ID_PEDIDO");
            result.Add("PosPedidoEntrega|IdPedidoEntrega");
            result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA");
            result.Add("PosPedidoEntrega|SeqEntrega");
            result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.SEQ_ENTREGA");
            excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO_ENTREGA");
            if (excludedList.Length > 0)
            {
                // POS_PEDIDO_ENTREGA has 11 checks. Together with the eight fixed strings above,
                // this table contributes between 8 and 30 strings.
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.DADOS_CONSULTA"))
                {
                    result.Add("PosPedidoEntrega|DadosConsulta");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.DADOS_CONSULTA");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.DADOS_RESERVA"))
                {
                    result.Add("PosPedidoEntrega|DadosReserva");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.DADOS_RESERVA");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.FRETE"))
                {
                    result.Add("PosPedidoEntrega|Frete");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.FRETE");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedidoEntrega|IdChavePedido");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO");
                }
                // ID_CHAVE_PEDIDO and ID_CHAVE_PEDIDO_ENTREGA are matched separately. Each needs
                // its own entry to be excluded.
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA"))
                {
                    result.Add("PosPedidoEntrega|IdChavePedidoEntrega");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.ID_FULFILLMENT"))
                {
                    result.Add("PosPedidoEntrega|IdFulfillment");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.ID_FULFILLMENT");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM"))
                {
                    result.Add("PosPedidoEntrega|IdPedidoOrigem");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM");
                }
                // ITEM_ENDERECO maps to ItemEndereco by the usual rule. It is unrelated to the
                // ITEM column of POS_PEDIDO_VENDA_PROMOCAO.
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.ITEM_ENDERECO"))
                {
                    result.Add("PosPedidoEntrega|ItemEndereco");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.ITEM_ENDERECO");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.OPCAO_ENTREGA"))
                {
                    result.Add("PosPedidoEntrega|OpcaoEntrega");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.OPCAO_ENTREGA");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.PEDIDO"))
                {
                    result.Add("PosPedidoEntrega|Pedido");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_ENTREGA.VALOR_TOTAL"))
                {
                    result.Add("PosPedidoEntrega|ValorTotal");
                    result.Add("PosPedidoEntrega|POS_PEDIDO_ENTREGA.VALOR_TOTAL");
                }
            }
            // Only one key column pair is fixed for PosPedidoVendaPromocao. ID_PEDIDO is not
            // tested in the block below, so it appears exactly once.
            result.Add("PosPedidoVendaPromocao|IdPedido");
            result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO");
            // Eighteen columns are tested for this table, so it contributes between 2 and 38
            // strings.
            excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO_VENDA_PROMOCAO");
            if (excludedList.Length > 0)
            {
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.BASE_CALCULO"))
                {
                    result.Add("PosPedidoVendaPromocao|BaseCalculo");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.BASE_CALCULO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.CAMPANHA"))
                {
                    result.Add("PosPedidoVendaPromocao|Campanha");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.CAMPANHA");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.CODIGO_FILIAL_ORIGEM"))
                {
                    result.Add("PosPedidoVendaPromocao|CodigoFilialOrigem");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.CODIGO_FILIAL_ORIGEM");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.DESC_PROMOCAO"))
                {
                    result.Add("PosPedidoVendaPromocao|DescPromocao");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.DESC_PROMOCAO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.ID_BENEFICIO"))
                {
                    result.Add("PosPedidoVendaPromocao|IdBeneficio");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ID_BENEFICIO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedidoVendaPromocao|IdChavePedido");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO");
                }
                // The longest key column, ID_CHAVE_PEDIDO_VENDA_PROMOCAO, becomes
                // IdChavePedidoVendaPromocao. It matches independently of ID_CHAVE_PEDIDO checked
                // just above.
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO"))
                {
                    result.Add("PosPedidoVendaPromocao|IdChavePedidoVendaPromocao");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO"))
                {
                    result.Add("PosPedidoVendaPromocao|IdPedidoAcaoPromocao");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO");
                }
                // ID_PROMOCAO here and ID_PEDIDO_ACAO_PROMOCAO above are distinct whole-entry
                // checks. POS_PEDIDO_DESCONTO has its own ID_PROMOCAO check under a different
                // prefix.
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.ID_PROMOCAO"))
                {
                    result.Add("PosPedidoVendaPromocao|IdPromocao");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ID_PROMOCAO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.ID_SKU"))
                {
                    result.Add("PosPedidoVendaPromocao|IdSku");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ID_SKU");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.ITEM"))
                {
                    result.Add("PosPedidoVendaPromocao|Item");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.ITEM");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.PEDIDO"))
                {
                    result.Add("PosPedidoVendaPromocao|Pedido");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.PRECO_UNITARIO"))
                {
                    result.Add("PosPedidoVendaPromocao|PrecoUnitario");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.PRECO_UNITARIO");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.QTDE"))
                {
                    result.Add("PosPedidoVendaPromocao|Qtde");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.QTDE");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.VALOR_DESCONTO"))
                {
                    result.Add("PosPedidoVendaPromocao|ValorDesconto");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.VALOR_DESCONTO");
                }
                // VERSAO_MAPA, TIPO_MOTOR and NSU_TRANSACAO come after the alphabetical run. They
                // are otherwise handled like every other column.
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.VERSAO_MAPA"))
                {
                    result.Add("PosPedidoVendaPromocao|VersaoMapa");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.VERSAO_MAPA");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.TIPO_MOTOR"))
                {
                    result.Add("PosPedidoVendaPromocao|TipoMotor");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.TIPO_MOTOR");
                }
                if (excludedList.Contains("POS_PEDIDO_VENDA_PROMOCAO.NSU_TRANSACAO"))
                {
                    result.Add("PosPedidoVendaPromocao|NsuTransacao");
                    result.Add("PosPedidoVendaPromocao|POS_PEDIDO_VENDA_PROMOCAO.NSU_TRANSACAO");
                }
            }
            // POS_ATENDIMENTO_ITEM has only three checks and no fixed entries. Here even its
            // key-looking columns are added only when reported.
            excludedList = GetEDM().GetFilteringDisabledList("POS_ATENDIMENTO_ITEM");
            if (excludedList.Length > 0)
            {
                if (excludedList.Contains("POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO"))
                {
                    result.Add("PosAtendimentoItem|IdAtendimento");
                    result.Add("PosAtendimentoItem|POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM"))
                {
                    result.Add("PosAtendimentoItem|IdAtendimentoItem");
                    result.Add("PosAtendimentoItem|POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM");
                }
                if (excludedList.Contains("POS_ATENDIMENTO_ITEM.ID_PEDIDO"))
                {
                    result.Add("PosAtendimentoItem|IdPedido");
                    result.Add("PosAtendimentoItem|POS_ATENDIMENTO_ITEM.ID_PEDIDO");
                }
            }
            // POS_PEDIDO_DESCONTO is the last table read. Its 16 checks can add up to 32 strings
            // to the end of the result.
            excludedList = GetEDM().GetFilteringDisabledList("POS_PEDIDO_DESCONTO");
            if (excludedList.Length > 0)
            {
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.CUPOM_DESCONTO"))
                {
                    result.Add("PosPedidoDesconto|CupomDesconto");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.CUPOM_DESCONTO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.HISTORICO"))
                {
                    result.Add("PosPedidoDesconto|Historico");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.HISTORICO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO"))
                {
                    result.Add("PosPedidoDesconto|IdChavePedido");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO"))
                {
                    result.Add("PosPedidoDesconto|IdChavePedidoDesconto");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO"))
                {
                    result.Add("PosPedidoDesconto|IdMotivoDesconto");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_PEDIDO"))
                {
                    result.Add("PosPedidoDesconto|IdPedido");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_PEDIDO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO"))
                {
                    result.Add("PosPedidoDesconto|IdPedidoDesconto");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO");
                }
                // ID_PEDIDO_ITEM and ID_PEDIDO_PGTO are whole-entry matches. Each maps to its own
                // PosPedidoDesconto pair, regardless of the fixed PosPedidoItem and PosPedidoPgto
                // entries added earlier.
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_PEDIDO_ITEM"))
                {
                    result.Add("PosPedidoDesconto|IdPedidoItem");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_PEDIDO_ITEM");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_PEDIDO_PGTO"))
                {
                    result.Add("PosPedidoDesconto|IdPedidoPgto");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_PEDIDO_PGTO");
                }
                // ID_PROMO and ID_PROMOCAO are different entries. Reporting
                // "POS_PEDIDO_DESCONTO.ID_PROMO" matches only this check, because Contains
                // compares the whole string.
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_PROMO"))
                {
                    result.Add("PosPedidoDesconto|IdPromo");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_PROMO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_PROMOCAO"))
                {
                    result.Add("PosPedidoDesconto|IdPromocao");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_PROMOCAO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO"))
                {
                    result.Add("PosPedidoDesconto|IdVendedorAprovacao");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO"))
                {
                    result.Add("PosPedidoDesconto|LxOrigemDesconto");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.MENSAGEM"))
                {
                    result.Add("PosPedidoDesconto|Mensagem");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.MENSAGEM");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.VALOR_ACRESCIMO"))
                {
                    result.Add("PosPedidoDesconto|ValorAcrescimo");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.VALOR_ACRESCIMO");
                }
                if (excludedList.Contains("POS_PEDIDO_DESCONTO.VALOR_DESCONTO"))
                {
                    result.Add("PosPedidoDesconto|ValorDesconto");
                    result.Add("PosPedidoDesconto|POS_PEDIDO_DESCONTO.VALOR_DESCONTO");
                }
            }
            // The caller receives the list itself, and this method keeps no reference to it. Its
            // size ranges from 34 strings (nothing reported) to 668 (every tested column
            // reported), and each string appears once, because no key is both added
            // unconditionally and tested under the same prefix.
            return result;
        }
    }
}
