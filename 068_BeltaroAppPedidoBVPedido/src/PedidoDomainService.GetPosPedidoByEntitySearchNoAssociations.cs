/*
 * Builds a deferred query that reads POS_PEDIDO rows, filters them by caller-supplied search
 * criteria and maps each row to a PosPedido. Properties the caller did not ask for are replaced
 * with a default. The serialized EntitySearch list is read first. Its valid property names choose
 * a pair of condition values for each PosPedido property. The same list is then turned into an
 * Entity SQL predicate string plus a shared ObjectParameter list, and an optional JExpression
 * string adds a second predicate joined with And. The set is filtered by that text, sorted newest
 * first, narrowed by a fixed cancelled and status test, and projected. Nothing reaches the
 * database until the returned IQueryable is enumerated.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.LinqExtensions.Dynamic;
    using static Beltaro.Data.EntityFilterHelper;
    using static Beltaro.Data.DbContextExtensions;

    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Busca entiteis do tipo PosPedido
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da lista de EntitySearch</param>
        /// <param name="jEntitySearch">Serialização do JExpression</param>
        /// <returns>Lista de entidades PosPedido</returns>
        [Ignore]
        public IQueryable<Beltaro.AppPedido.BV.Pedido.PosPedido> GetPosPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty search list, so the method still returns the
            // base query with only the fixed filters. Any other text is deserialized as a
            // List<EntitySearch>, and any exception SerializationManager throws escapes before a
            // query is built.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The names returned here decide which PosPedido properties the projection fills from
            // their columns. An empty result means no restriction: every Length == 0 test below
            // then holds, so every pair takes its first arrangement.
            var properties = EntitySearch.GetValidProperties(entitySearchs);
            // Each property gets two condition values taken from the shared _trueMetaCondition and
            // _falseMetaCondition fields. Because || binds tighter than ?:, the test reads as "no
            // names at all, or this name listed". When it holds, hasX gets _trueMetaCondition and
            // hasNoX gets _falseMetaCondition; otherwise the two swap. In the projection, the
            // column is read when hasX.Contains(true) holds or hasNoX.Contains(true) does not.
            var hasCancelado = properties.Length == 0 || properties.Contains("Cancelado") ? _trueMetaCondition : _falseMetaCondition;
            // Example: with properties = ["Cancelado", "CodLoja"], this pair and the CodLoja pair
            // get the first arrangement, while the CnpjIntermediador pair below is swapped. The
            // projected value for a swapped property then depends on whether those fields contain
            // true; when neither half of the test holds, CnpjIntermediador gets an empty string.
            var hasNoCancelado = properties.Length == 0 || properties.Contains("Cancelado") ? _falseMetaCondition : _trueMetaCondition;
            var hasCnpjIntermediador = properties.Length == 0 || properties.Contains("CnpjIntermediador") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCnpjIntermediador = properties.Length == 0 || properties.Contains("CnpjIntermediador") ? _falseMetaCondition : _trueMetaCondition;
            // Text properties such as CodFormaPgto fall back to an empty string rather than null.
            // A caller reading results from a narrowed search therefore sees "" both for an
            // unrequested value and for an empty stored one.
            var hasCodFormaPgto = properties.Length == 0 || properties.Contains("CodFormaPgto") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodFormaPgto = properties.Length == 0 || properties.Contains("CodFormaPgto") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoFilialRetirada = properties.Length == 0 || properties.Contains("CodigoFilialRetirada") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoFilialRetirada = properties.Length == 0 || properties.Contains("CodigoFilialRetirada") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoPfj = properties.Length == 0 || properties.Contains("CodigoPfj") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoPfj = properties.Length == 0 || properties.Contains("CodigoPfj") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoTabelaPreco = properties.Length == 0 || properties.Contains("CodigoTabelaPreco") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoTabelaPreco = properties.Length == 0 || properties.Contains("CodigoTabelaPreco") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodLoja = properties.Length == 0 || properties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodLoja = properties.Length == 0 || properties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodVendedor = properties.Length == 0 || properties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodVendedor = properties.Length == 0 || properties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            var hasCpfCnpj = properties.Length == 0 || properties.Contains("CpfCnpj") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCpfCnpj = properties.Length == 0 || properties.Contains("CpfCnpj") ? _falseMetaCondition : _trueMetaCondition;
            var hasDataParaTransferencia = properties.Length == 0 || properties.Contains("DataParaTransferencia") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataParaTransferencia = properties.Length == 0 || properties.Contains("DataParaTransferencia") ? _falseMetaCondition : _trueMetaCondition;
            // DATA_PEDIDO is cast to DateTime? in the projection so both branches of its
            // conditional share a type, and an unrequested date becomes null.
            // DataParaTransferencia needs no cast and falls back to null as well.
            var hasDataPedido = properties.Length == 0 || properties.Contains("DataPedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataPedido = properties.Length == 0 || properties.Contains("DataPedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasDigitacaoEncerrada = properties.Length == 0 || properties.Contains("DigitacaoEncerrada") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDigitacaoEncerrada = properties.Length == 0 || properties.Contains("DigitacaoEncerrada") ? _falseMetaCondition : _trueMetaCondition;
            // The ExLxTipoPreVenda fallback is a null byte?, and the two Ex text properties that
            // follow fall back to an empty string.
            var hasExLxTipoPreVenda = properties.Length == 0 || properties.Contains("ExLxTipoPreVenda") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoExLxTipoPreVenda = properties.Length == 0 || properties.Contains("ExLxTipoPreVenda") ? _falseMetaCondition : _trueMetaCondition;
            var hasExOperacaoVenda = properties.Length == 0 || properties.Contains("ExOperacaoVenda") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoExOperacaoVenda = properties.Length == 0 || properties.Contains("ExOperacaoVenda") ? _falseMetaCondition : _trueMetaCondition;
            var hasExSequencialPreVenda = properties.Length == 0 || properties.Contains("ExSequencialPreVenda") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoExSequencialPreVenda = properties.Length == 0 || properties.Contains("ExSequencialPreVenda") ? _falseMetaCondition : _trueMetaCondition;
            // ExTipoPedido falls back to (short)0, not null. An unrequested value therefore reads
            // as zero, and consumers of a narrowed search should not take that zero as data.
            var hasExTipoPedido = properties.Length == 0 || properties.Contains("ExTipoPedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoExTipoPedido = properties.Length == 0 || properties.Contains("ExTipoPedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasFidelidadeIxranoUtilizados = properties.Length == 0 || properties.Contains("FidelidadeIxranoUtilizados") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFidelidadeIxranoUtilizados = properties.Length == 0 || properties.Contains("FidelidadeIxranoUtilizados") ? _falseMetaCondition : _trueMetaCondition;
            var hasFrete = properties.Length == 0 || properties.Contains("Frete") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFrete = properties.Length == 0 || properties.Contains("Frete") ? _falseMetaCondition : _trueMetaCondition;
            // The nullable integer identifiers in this group, IdCanalVendaLoja and IdCrmPfj among
            // them, fall back to null when they are not requested.
            var hasIdCanalVendaLoja = properties.Length == 0 || properties.Contains("IdCanalVendaLoja") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdCanalVendaLoja = properties.Length == 0 || properties.Contains("IdCanalVendaLoja") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdChavePedido = properties.Length == 0 || properties.Contains("IdChavePedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdChavePedido = properties.Length == 0 || properties.Contains("IdChavePedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdCrmPfj = properties.Length == 0 || properties.Contains("IdCrmPfj") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdCrmPfj = properties.Length == 0 || properties.Contains("IdCrmPfj") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdentificacaoPedidoCliente = properties.Length == 0 || properties.Contains("IdentificacaoPedidoCliente") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdentificacaoPedidoCliente = properties.Length == 0 || properties.Contains("IdentificacaoPedidoCliente") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdEntregaOrigem = properties.Length == 0 || properties.Contains("IdEntregaOrigem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdEntregaOrigem = properties.Length == 0 || properties.Contains("IdEntregaOrigem") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdFilialPfj = properties.Length == 0 || properties.Contains("IdFilialPfj") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdFilialPfj = properties.Length == 0 || properties.Contains("IdFilialPfj") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdIntermediador = properties.Length == 0 || properties.Contains("IdIntermediador") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdIntermediador = properties.Length == 0 || properties.Contains("IdIntermediador") ? _falseMetaCondition : _trueMetaCondition;
            // IdLoja is the only int identifier here that falls back to 0 instead of null,
            // matching its non-nullable column type in the projection.
            var hasIdLoja = properties.Length == 0 || properties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdLoja = properties.Length == 0 || properties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdMotivoCancelamento = properties.Length == 0 || properties.Contains("IdMotivoCancelamento") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdMotivoCancelamento = properties.Length == 0 || properties.Contains("IdMotivoCancelamento") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdMotivoDesconto = properties.Length == 0 || properties.Contains("IdMotivoDesconto") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdMotivoDesconto = properties.Length == 0 || properties.Contains("IdMotivoDesconto") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdOperacaoVenda = properties.Length == 0 || properties.Contains("IdOperacaoVenda") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdOperacaoVenda = properties.Length == 0 || properties.Contains("IdOperacaoVenda") ? _falseMetaCondition : _trueMetaCondition;
            // IdPedido and IdPedidoOrigem are text in the projection, so when they are not
            // requested they become empty strings, not null.
            var hasIdPedido = properties.Length == 0 || properties.Contains("IdPedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdPedido = properties.Length == 0 || properties.Contains("IdPedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdPedidoOrigem = properties.Length == 0 || properties.Contains("IdPedidoOrigem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdPedidoOrigem = properties.Length == 0 || properties.Contains("IdPedidoOrigem") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdTabPreco = properties.Length == 0 || properties.Contains("IdTabPreco") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdTabPreco = properties.Length == 0 || properties.Contains("IdTabPreco") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdVendedor = properties.Length == 0 || properties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdVendedor = properties.Length == 0 || properties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            var hasIndicaFidelidade = properties.Length == 0 || properties.Contains("IndicaFidelidade") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIndicaFidelidade = properties.Length == 0 || properties.Contains("IndicaFidelidade") ? _falseMetaCondition : _trueMetaCondition;
            // IndicaLinxpay falls back to false, while IndicaFidelidade above falls back to a null
            // bool?. A false here does not show that the column was read.
            var hasIndicaLinxpay = properties.Length == 0 || properties.Contains("IndicaLinxpay") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIndicaLinxpay = properties.Length == 0 || properties.Contains("IndicaLinxpay") ? _falseMetaCondition : _trueMetaCondition;
            var hasLxPedidoOrigem = properties.Length == 0 || properties.Contains("LxPedidoOrigem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxPedidoOrigem = properties.Length == 0 || properties.Contains("LxPedidoOrigem") ? _falseMetaCondition : _trueMetaCondition;
            // After the fixed filter applied before the projection, LxStatusPedido holds only one
            // of the three kept status values, or 0 when it is not requested.
            var hasLxStatusPedido = properties.Length == 0 || properties.Contains("LxStatusPedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxStatusPedido = properties.Length == 0 || properties.Contains("LxStatusPedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasLxTipoPedido = properties.Length == 0 || properties.Contains("LxTipoPedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxTipoPedido = properties.Length == 0 || properties.Contains("LxTipoPedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasLxTipoEntrega = properties.Length == 0 || properties.Contains("LxTipoEntrega") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxTipoEntrega = properties.Length == 0 || properties.Contains("LxTipoEntrega") ? _falseMetaCondition : _trueMetaCondition;
            // The customer and seller names fall back to empty strings, as do NsuFidelidade,
            // NumeroPedido and Obs further down.
            var hasNomeClienteVarejo = properties.Length == 0 || properties.Contains("NomeClienteVarejo") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeClienteVarejo = properties.Length == 0 || properties.Contains("NomeClienteVarejo") ? _falseMetaCondition : _trueMetaCondition;
            var hasNomeVendedor = properties.Length == 0 || properties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeVendedor = properties.Length == 0 || properties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            var hasNsuFidelidade = properties.Length == 0 || properties.Contains("NsuFidelidade") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNsuFidelidade = properties.Length == 0 || properties.Contains("NsuFidelidade") ? _falseMetaCondition : _trueMetaCondition;
            var hasNumeroPedido = properties.Length == 0 || properties.Contains("NumeroPedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNumeroPedido = properties.Length == 0 || properties.Contains("NumeroPedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasObs = properties.Length == 0 || properties.Contains("Obs") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoObs = properties.Length == 0 || properties.Contains("Obs") ? _falseMetaCondition : _trueMetaCondition;
            // Pedido is the second sort key. When it is not requested, the projected value is 0,
            // but the ordering still uses the column, because sorting happens before the
            // projection.
            var hasPedido = properties.Length == 0 || properties.Contains("Pedido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoPedido = properties.Length == 0 || properties.Contains("Pedido") ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeEntregarTotal = properties.Length == 0 || properties.Contains("QtdeEntregarTotal") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeEntregarTotal = properties.Length == 0 || properties.Contains("QtdeEntregarTotal") ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeLiquidaTotal = properties.Length == 0 || properties.Contains("QtdeLiquidaTotal") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeLiquidaTotal = properties.Length == 0 || properties.Contains("QtdeLiquidaTotal") ? _falseMetaCondition : _trueMetaCondition;
            var hasurlImg = properties.Length == 0 || properties.Contains("urlImg") ? _trueMetaCondition : _falseMetaCondition;
            var hasNourlImg = properties.Length == 0 || properties.Contains("urlImg") ? _falseMetaCondition : _trueMetaCondition;
            // The discount and the two totals share one rule: requested values come straight from
            // their columns, and unrequested ones become null rather than zero.
            var hasValorDesconto = properties.Length == 0 || properties.Contains("ValorDesconto") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorDesconto = properties.Length == 0 || properties.Contains("ValorDesconto") ? _falseMetaCondition : _trueMetaCondition;
            var hasValorTotalBruto = properties.Length == 0 || properties.Contains("ValorTotalBruto") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorTotalBruto = properties.Length == 0 || properties.Contains("ValorTotalBruto") ? _falseMetaCondition : _trueMetaCondition;
            var hasValorTotalLiquido = properties.Length == 0 || properties.Contains("ValorTotalLiquido") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorTotalLiquido = properties.Length == 0 || properties.Contains("ValorTotalLiquido") ? _falseMetaCondition : _trueMetaCondition;
            // In the projection, ValorTroca reads no column: its conditions only choose between
            // the constant 0 and null.
            var hasValorTroca = properties.Length == 0 || properties.Contains("ValorTroca") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorTroca = properties.Length == 0 || properties.Contains("ValorTroca") ? _falseMetaCondition : _trueMetaCondition;
            var hasVoucherPromocional = properties.Length == 0 || properties.Contains("VoucherPromocional") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoVoucherPromocional = properties.Length == 0 || properties.Contains("VoucherPromocional") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdentificadorMobile = properties.Length == 0 || properties.Contains("IdentificadorMobile") ? _trueMetaCondition : _falseMetaCondition;
            var hasCodigoDesconto = properties.Length == 0 || properties.Contains("CodigoDesconto") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoDesconto = properties.Length == 0 || properties.Contains("CodigoDesconto") ? _falseMetaCondition : _trueMetaCondition;
            var hasEmailRetorno = properties.Length == 0 || properties.Contains("EmailRetorno") ? _trueMetaCondition : _falseMetaCondition;
            // EmailRetorno is the last pair, and its property falls back to an empty string like
            // CodigoDesconto.
            var hasNoEmailRetorno = properties.Length == 0 || properties.Contains("EmailRetorno") ? _falseMetaCondition : _trueMetaCondition;
            // Starts empty. GetEntityQueryExpression appends the caller's filter text through its
            // ref parameter, and the text may stay empty when the search list yields no filter.
            var commandText = string.Empty;
            // Collects the parameters used by the generated predicate text. The JExpression
            // conversion adds to this same list, so both predicates end up in the single array
            // passed to Where.
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The return value of AdjustExcludedFilters, if any, is not kept, so only its effects
            // on the passed list reach later steps. The next statement replaces entitySearchs with
            // the result of ReplaceFieldToFilterDataKey for PosPedido and then builds the
            // predicate text from that result. It uses "it" as the row alias and 0 as the starting
            // index, so the text and the parameters must be built after that replacement.
            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());
            (entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Beltaro.AppPedido.BV.Pedido.PosPedido), true)).GetEntityQueryExpression(ref commandText, objectParameters, "", "it", 0);
            // jEntitySearch is optional: its empty default, or a null value, skips this block
            // entirely.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JExpression is converted against the model returned by GetEDM(). Any
                // parameters it needs are added to objectParameters, next to those from the
                // EntitySearch text.
                var jExpressionFileter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // The two predicates are joined only when both are non-empty. For example,
                // predicate A from the search list and B from the JExpression become "A And B";
                // with no search text the result is just "B", and an empty conversion leaves the
                // text unchanged.
                if (!jExpressionFileter.IsNullOrEmpty())
                    commandText += (commandText.IsNullOrEmpty() ? "" : " And ") + jExpressionFileter;
            }
            // With no filter from either source, the literal "true" gives the dynamic Where a
            // predicate that matches every row, instead of an empty string.
            if (commandText.IsNullOrEmpty())
                commandText = "true";
    
            // The caller's predicate runs first, with the collected parameters. Rows are then
            // sorted by DATA_PEDIDO and then PEDIDO, both descending. The fixed filter keeps only
            // rows with CANCELADO false and LX_STATUS_PEDIDO equal to 30, 2 or 1, and applies
            // whatever the caller's predicate was. The projection captures every condition value
            // above and, for each property, picks either the column or the shown default.
            var result = DbContext.POS_PEDIDO
                .Where(commandText, objectParameters.ToArray())
                .OrderByDescending(entity0 => entity0.DATA_PEDIDO)
                .ThenByDescending(entity0 => entity0.PEDIDO)
                .Where(entity0 => entity0.CANCELADO == false && (new[]{30,2,1}.Contains(entity0.LX_STATUS_PEDIDO)))
                .Select(entity0 => new Beltaro.AppPedido.BV.Pedido.PosPedido()
                {
                    Cancelado = (hasCancelado.Contains(true) || !hasNoCancelado.Contains(true) ? entity0.CANCELADO : false),
                    CnpjIntermediador = (hasCnpjIntermediador.Contains(true) || !hasNoCnpjIntermediador.Contains(true) ? entity0.CNPJ_INTERMEDIADOR : ""),
                    CodFormaPgto = (hasCodFormaPgto.Contains(true) || !hasNoCodFormaPgto.Contains(true) ? entity0.COD_FORMA_PGTO : ""),
                    CodigoFilialRetirada = (hasCodigoFilialRetirada.Contains(true) || !hasNoCodigoFilialRetirada.Contains(true) ? entity0.CODIGO_FILIAL_RETIRADA : ""),
                    CodigoPfj = (hasCodigoPfj.Contains(true) || !hasNoCodigoPfj.Contains(true) ? entity0.CODIGO_PFJ : ""),
                    CodigoTabelaPreco = (hasCodigoTabelaPreco.Contains(true) || !hasNoCodigoTabelaPreco.Contains(true) ? entity0.CODIGO_TABELA_PRECO : ""),
                    CodLoja = (hasCodLoja.Contains(true) || !hasNoCodLoja.Contains(true) ? entity0.COD_LOJA : ""),
                    CodVendedor = (hasCodVendedor.Contains(true) || !hasNoCodVendedor.Contains(true) ? entity0.COD_VENDEDOR : ""),
                    CpfCnpj = (hasCpfCnpj.Contains(true) || !hasNoCpfCnpj.Contains(true) ? entity0.CPF_CNPJ : ""),
                    DataParaTransferencia = (hasDataParaTransferencia.Contains(true) || !hasNoDataParaTransferencia.Contains(true) ? entity0.DATA_PARA_TRANSFERENCIA : ((DateTime?) default(DateTime?))),
                    DataPedido = (hasDataPedido.Contains(true) || !hasNoDataPedido.Contains(true) ? (System.DateTime?)entity0.DATA_PEDIDO : ((DateTime?) default(DateTime?))),
                    DigitacaoEncerrada = (hasDigitacaoEncerrada.Contains(true) || !hasNoDigitacaoEncerrada.Contains(true) ? entity0.DIGITACAO_ENCERRADA : ((bool?) default(bool?))),
                    ExLxTipoPreVenda = (hasExLxTipoPreVenda.Contains(true) || !hasNoExLxTipoPreVenda.Contains(true) ? entity0.EX_LX_TIPO_PRE_VENDA : ((byte?) default(byte?))),
                    ExOperacaoVenda = (hasExOperacaoVenda.Contains(true) || !hasNoExOperacaoVenda.Contains(true) ? entity0.EX_OPERACAO_VENDA : ""),
                    ExSequencialPreVenda = (hasExSequencialPreVenda.Contains(true) || !hasNoExSequencialPreVenda.Contains(true) ? entity0.EX_SEQUENCIAL_PRE_VENDA : ""),
                    ExTipoPedido = (hasExTipoPedido.Contains(true) || !hasNoExTipoPedido.Contains(true) ? entity0.EX_TIPO_PEDIDO : (short)(0)),
                    FidelidadeIxranoUtilizados = (hasFidelidadeIxranoUtilizados.Contains(true) || !hasNoFidelidadeIxranoUtilizados.Contains(true) ? entity0.FIDELIDADE_IXRANO_UTILIZADOS : ((decimal?) default(decimal?))),
                    Frete = (hasFrete.Contains(true) || !hasNoFrete.Contains(true) ? entity0.FRETE : ((decimal?) default(decimal?))),
                    IdCanalVendaLoja = (hasIdCanalVendaLoja.Contains(true) || !hasNoIdCanalVendaLoja.Contains(true) ? entity0.ID_CANAL_VENDA_LOJA : ((int?) default(int?))),
                    IdChavePedido = (hasIdChavePedido.Contains(true) || !hasNoIdChavePedido.Contains(true) ? entity0.ID_CHAVE_PEDIDO : ""),
                    IdCrmPfj = (hasIdCrmPfj.Contains(true) || !hasNoIdCrmPfj.Contains(true) ? entity0.ID_CRM_PFJ : ((int?) default(int?))),
                    IdentificacaoPedidoCliente = (hasIdentificacaoPedidoCliente.Contains(true) || !hasNoIdentificacaoPedidoCliente.Contains(true) ? entity0.IDENTIFICACAO_PEDIDO_CLIENTE : ""),
                    IdEntregaOrigem = (hasIdEntregaOrigem.Contains(true) || !hasNoIdEntregaOrigem.Contains(true) ? entity0.ID_ENTREGA_ORIGEM : ""),
                    IdFilialPfj = (hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true) ? entity0.ID_FILIAL_PFJ : ((int?) default(int?))),
                    IdIntermediador = (hasIdIntermediador.Contains(true) || !hasNoIdIntermediador.Contains(true) ? entity0.ID_INTERMEDIADOR : ((int?) default(int?))),
                    IdLoja = (hasIdLoja.Contains(true) || !hasNoIdLoja.Contains(true) ? entity0.ID_LOJA : ((int) 0)),
                    IdMotivoCancelamento = (hasIdMotivoCancelamento.Contains(true) || !hasNoIdMotivoCancelamento.Contains(true) ? entity0.ID_MOTIVO_CANCELAMENTO : ((short?) default(short?))),
                    IdMotivoDesconto = (hasIdMotivoDesconto.Contains(true) || !hasNoIdMotivoDesconto.Contains(true) ? entity0.ID_MOTIVO_DESCONTO : ((short?) default(short?))),
                    IdOperacaoVenda = (hasIdOperacaoVenda.Contains(true) || !hasNoIdOperacaoVenda.Contains(true) ? entity0.ID_OPERACAO_VENDA : ((int?) default(int?))),
                    IdPedido = (hasIdPedido.Contains(true) || !hasNoIdPedido.Contains(true) ? entity0.ID_PEDIDO : ""),
                    IdPedidoOrigem = (hasIdPedidoOrigem.Contains(true) || !hasNoIdPedidoOrigem.Contains(true) ? entity0.ID_PEDIDO_ORIGEM : ""),
                    IdTabPreco = (hasIdTabPreco.Contains(true) || !hasNoIdTabPreco.Contains(true) ? entity0.ID_TAB_PRECO : ((int?) default(int?))),
                    IdVendedor = (hasIdVendedor.Contains(true) || !hasNoIdVendedor.Contains(true) ? entity0.ID_VENDEDOR : ((int?) default(int?))),
                    IndicaFidelidade = (hasIndicaFidelidade.Contains(true) || !hasNoIndicaFidelidade.Contains(true) ? entity0.INDICA_FIDELIDADE : ((bool?) default(bool?))),
                    IndicaLinxpay = (hasIndicaLinxpay.Contains(true) || !hasNoIndicaLinxpay.Contains(true) ? entity0.INDICA_LINXPAY : false),
                    LxPedidoOrigem = (hasLxPedidoOrigem.Contains(true) || !hasNoLxPedidoOrigem.Contains(true) ? entity0.LX_PEDIDO_ORIGEM : ((byte?) default(byte?))),
                    LxStatusPedido = (hasLxStatusPedido.Contains(true) || !hasNoLxStatusPedido.Contains(true) ? entity0.LX_STATUS_PEDIDO : (byte)(0)),
                    LxTipoPedido = (hasLxTipoPedido.Contains(true) || !hasNoLxTipoPedido.Contains(true) ? entity0.LX_TIPO_PEDIDO : (byte)(0)),
                    LxTipoEntrega = (hasLxTipoEntrega.Contains(true) || !hasNoLxTipoEntrega.Contains(true) ? entity0.LX_TIPO_ENTREGA : ((int?) default(int?))),
                    NomeClienteVarejo = (hasNomeClienteVarejo.Contains(true) || !hasNoNomeClienteVarejo.Contains(true) ? entity0.NOME_CLIENTE_VAREJO : ""),
                    NomeVendedor = (hasNomeVendedor.Contains(true) || !hasNoNomeVendedor.Contains(true) ? entity0.NOME_VENDEDOR : ""),
                    NsuFidelidade = (hasNsuFidelidade.Contains(true) || !hasNoNsuFidelidade.Contains(true) ? entity0.NSU_FIDELIDADE : ""),
                    NumeroPedido = (hasNumeroPedido.Contains(true) || !hasNoNumeroPedido.Contains(true) ? entity0.NUMERO_PEDIDO : ""),
                    Obs = (hasObs.Contains(true) || !hasNoObs.Contains(true) ? entity0.OBS : ""),
                    Pedido = (hasPedido.Contains(true) || !hasNoPedido.Contains(true) ? entity0.PEDIDO : 0),
                    QtdeEntregarTotal = (hasQtdeEntregarTotal.Contains(true) || !hasNoQtdeEntregarTotal.Contains(true) ? entity0.QTDE_ENTREGAR_TOTAL : (decimal)0),
                    QtdeLiquidaTotal = (hasQtdeLiquidaTotal.Contains(true) || !hasNoQtdeLiquidaTotal.Contains(true) ? entity0.QTDE_LIQUIDA_TOTAL : (decimal)0),
                    urlImg = (hasurlImg.Contains(true) || !hasNourlImg.Contains(true) ? entity0.urlImg : ""),
                    ValorDesconto = (hasValorDesconto.Contains(true) || !hasNoValorDesconto.Contains(true) ? entity0.VALOR_DESCONTO : ((decimal?) default(decimal?))),
                    ValorTotalBruto = (hasValorTotalBruto.Contains(true) || !hasNoValorTotalBruto.Contains(true) ? entity0.VALOR_TOTAL_BRUTO : ((decimal?) default(decimal?))),
                    ValorTotalLiquido = (hasValorTotalLiquido.Contains(true) || !hasNoValorTotalLiquido.Contains(true) ? entity0.VALOR_TOTAL_LIQUIDO : ((decimal?) default(decimal?))),
                    ValorTroca = (hasValorTroca.Contains(true) || !hasNoValorTroca.Contains(true) ? (decimal?)0 : ((decimal?) default(decimal?))),
                    VoucherPromocional = (hasVoucherPromocional.Contains(true) || !hasNoVoucherPromocional.Contains(true) ? entity0.VOUCHER_PROMOCIONAL : ""),
                    IdentificadorMobile = (hasIdentificadorMobile.Contains(true) || !hasIdentificadorMobile.Contains(true) ? entity0.IDENTIFICADOR_MOBILE : ""),
                    CodigoDesconto = (hasCodigoDesconto.Contains(true) || !hasNoCodigoDesconto.Contains(true) ? entity0.CODIGO_DESCONTO : ""),
                    EmailRetorno = (hasEmailRetorno.Contains(true) || !hasNoEmailRetorno.Contains(true) ? entity0.EMAIL_RETORNO : "")
                });
            // The query is returned unexecuted: the database is queried only when the caller
            // enumerates it, and any operators the caller adds become part of the same query.
            return result;
        }

    }
}
