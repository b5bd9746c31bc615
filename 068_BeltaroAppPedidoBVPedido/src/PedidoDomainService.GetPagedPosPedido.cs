/*
 * Builds one page of order records for a client from a serialized filter list, an optional extra
 * expression string, and skip/take values. The filter list is deserialized and the property names
 * it mentions are gathered first. Those names pick, for every column, a pair of meta-condition
 * collections that later decide whether the column is copied or replaced by a default. The same
 * list is then rewritten and turned into an Entity SQL predicate string with a shared parameter
 * list. That predicate is applied to POS_PEDIDO ahead of a fixed status filter, a projection into
 * PosPedido, ordering and Skip/Take. The query is deferred, so nothing reaches the database until
 * the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class PedidoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Returns a deferred query. serializedEntitySearch carries the filter list, jEntitySearch
		/// (default "") carries an optional extra expression, and skip/take pick the page after the
		/// fixed status filter and ordering.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.AppPedido.BV.Pedido.PosPedido> GetPagedPosPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// A null or empty filter string gives an empty list instead of being deserialized.
			// That means no filter predicate, and an empty properties array, so every column is
			// kept.
			List<EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Taken from entityFilter before AdjustExcludedFilters runs at 139, so the names seen
			// here reflect the list as the client sent it. Only these names decide which columns
			// are projected; the later steps shape the WHERE predicate only.
			string[] properties = EntitySearch.GetValidProperties(entityFilter);
			// Each column gets a has/hasNo pair. When properties is empty, or names the column,
			// has takes _trueMetaCondition and hasNo takes _falseMetaCondition; otherwise the two
			// swap. Example: properties = ["CodLoja"] gives hasCodLoja = _trueMetaCondition, while
			// hasCancelado = _falseMetaCondition and hasNoCancelado = _trueMetaCondition.
			var hasCancelado = (properties.Length == 0 || properties.Contains("Cancelado")) ? _trueMetaCondition : _falseMetaCondition;
			// hasNo is always the mirror of the has line above it. The projection tests both, so a
			// new column needs both lines plus a matching property string here and a matching
			// clause in the select.
			var hasNoCancelado = (properties.Length == 0 || properties.Contains("Cancelado")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCnpjIntermediador = (properties.Length == 0 || properties.Contains("CnpjIntermediador")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCnpjIntermediador = (properties.Length == 0 || properties.Contains("CnpjIntermediador")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodFormaPgto = (properties.Length == 0 || properties.Contains("CodFormaPgto")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodFormaPgto = (properties.Length == 0 || properties.Contains("CodFormaPgto")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodigoFilialRetirada = (properties.Length == 0 || properties.Contains("CodigoFilialRetirada")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodigoFilialRetirada = (properties.Length == 0 || properties.Contains("CodigoFilialRetirada")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodigoPfj = (properties.Length == 0 || properties.Contains("CodigoPfj")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodigoPfj = (properties.Length == 0 || properties.Contains("CodigoPfj")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodigoTabelaPreco = (properties.Length == 0 || properties.Contains("CodigoTabelaPreco")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodigoTabelaPreco = (properties.Length == 0 || properties.Contains("CodigoTabelaPreco")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodVendedor = (properties.Length == 0 || properties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodVendedor = (properties.Length == 0 || properties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCpfCnpj = (properties.Length == 0 || properties.Contains("CpfCnpj")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCpfCnpj = (properties.Length == 0 || properties.Contains("CpfCnpj")) ? _falseMetaCondition : _trueMetaCondition;
			// Date columns have no empty-string fallback. When not chosen, the projection puts
			// default(DateTime?), which is null, in their place.
			var hasDataParaTransferencia = (properties.Length == 0 || properties.Contains("DataParaTransferencia")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoDataParaTransferencia = (properties.Length == 0 || properties.Contains("DataParaTransferencia")) ? _falseMetaCondition : _trueMetaCondition;
			var hasDataPedido = (properties.Length == 0 || properties.Contains("DataPedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoDataPedido = (properties.Length == 0 || properties.Contains("DataPedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasDigitacaoEncerrada = (properties.Length == 0 || properties.Contains("DigitacaoEncerrada")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoDigitacaoEncerrada = (properties.Length == 0 || properties.Contains("DigitacaoEncerrada")) ? _falseMetaCondition : _trueMetaCondition;
			var hasExLxTipoPreVenda = (properties.Length == 0 || properties.Contains("ExLxTipoPreVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoExLxTipoPreVenda = (properties.Length == 0 || properties.Contains("ExLxTipoPreVenda")) ? _falseMetaCondition : _trueMetaCondition;
			var hasExOperacaoVenda = (properties.Length == 0 || properties.Contains("ExOperacaoVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoExOperacaoVenda = (properties.Length == 0 || properties.Contains("ExOperacaoVenda")) ? _falseMetaCondition : _trueMetaCondition;
			var hasExSequencialPreVenda = (properties.Length == 0 || properties.Contains("ExSequencialPreVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoExSequencialPreVenda = (properties.Length == 0 || properties.Contains("ExSequencialPreVenda")) ? _falseMetaCondition : _trueMetaCondition;
			// ExTipoPedido falls back to (short)0 rather than null. A masked value therefore reads
			// the same as a stored 0.
			var hasExTipoPedido = (properties.Length == 0 || properties.Contains("ExTipoPedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoExTipoPedido = (properties.Length == 0 || properties.Contains("ExTipoPedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasFidelidadeIxranoUtilizados = (properties.Length == 0 || properties.Contains("FidelidadeIxranoUtilizados")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoFidelidadeIxranoUtilizados = (properties.Length == 0 || properties.Contains("FidelidadeIxranoUtilizados")) ? _falseMetaCondition : _trueMetaCondition;
			var hasFrete = (properties.Length == 0 || properties.Contains("Frete")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoFrete = (properties.Length == 0 || properties.Contains("Frete")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdCanalVendaLoja = (properties.Length == 0 || properties.Contains("IdCanalVendaLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdCanalVendaLoja = (properties.Length == 0 || properties.Contains("IdCanalVendaLoja")) ? _falseMetaCondition : _trueMetaCondition;
			// IdChavePedido is also the ordering key. Ordering is applied to
			// entity0.ID_CHAVE_PEDIDO before the projection, so blanking this property does not
			// change page order.
			var hasIdChavePedido = (properties.Length == 0 || properties.Contains("IdChavePedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdChavePedido = (properties.Length == 0 || properties.Contains("IdChavePedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdCrmPfj = (properties.Length == 0 || properties.Contains("IdCrmPfj")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdCrmPfj = (properties.Length == 0 || properties.Contains("IdCrmPfj")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdentificacaoPedidoCliente = (properties.Length == 0 || properties.Contains("IdentificacaoPedidoCliente")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdentificacaoPedidoCliente = (properties.Length == 0 || properties.Contains("IdentificacaoPedidoCliente")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdEntregaOrigem = (properties.Length == 0 || properties.Contains("IdEntregaOrigem")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdEntregaOrigem = (properties.Length == 0 || properties.Contains("IdEntregaOrigem")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdFilialPfj = (properties.Length == 0 || properties.Contains("IdFilialPfj")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdFilialPfj = (properties.Length == 0 || properties.Contains("IdFilialPfj")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdIntermediador = (properties.Length == 0 || properties.Contains("IdIntermediador")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdIntermediador = (properties.Length == 0 || properties.Contains("IdIntermediador")) ? _falseMetaCondition : _trueMetaCondition;
			// IdLoja falls back to 0, and Pedido further down also falls back to 0. A masked row
			// cannot be told apart from one whose stored value is 0.
			var hasIdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdMotivoCancelamento = (properties.Length == 0 || properties.Contains("IdMotivoCancelamento")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdMotivoCancelamento = (properties.Length == 0 || properties.Contains("IdMotivoCancelamento")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdMotivoDesconto = (properties.Length == 0 || properties.Contains("IdMotivoDesconto")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdMotivoDesconto = (properties.Length == 0 || properties.Contains("IdMotivoDesconto")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdOperacaoVenda = (properties.Length == 0 || properties.Contains("IdOperacaoVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdOperacaoVenda = (properties.Length == 0 || properties.Contains("IdOperacaoVenda")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdPedido = (properties.Length == 0 || properties.Contains("IdPedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdPedido = (properties.Length == 0 || properties.Contains("IdPedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdPedidoOrigem = (properties.Length == 0 || properties.Contains("IdPedidoOrigem")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdPedidoOrigem = (properties.Length == 0 || properties.Contains("IdPedidoOrigem")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdTabPreco = (properties.Length == 0 || properties.Contains("IdTabPreco")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdTabPreco = (properties.Length == 0 || properties.Contains("IdTabPreco")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdVendedor = (properties.Length == 0 || properties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdVendedor = (properties.Length == 0 || properties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIndicaFidelidade = (properties.Length == 0 || properties.Contains("IndicaFidelidade")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIndicaFidelidade = (properties.Length == 0 || properties.Contains("IndicaFidelidade")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIndicaLinxpay = (properties.Length == 0 || properties.Contains("IndicaLinxpay")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIndicaLinxpay = (properties.Length == 0 || properties.Contains("IndicaLinxpay")) ? _falseMetaCondition : _trueMetaCondition;
			var hasLxPedidoOrigem = (properties.Length == 0 || properties.Contains("LxPedidoOrigem")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoLxPedidoOrigem = (properties.Length == 0 || properties.Contains("LxPedidoOrigem")) ? _falseMetaCondition : _trueMetaCondition;
			// The fixed WHERE keeps only LX_STATUS_PEDIDO values 30, 2 and 1. A (byte)0 in
			// LxStatusPedido can therefore only come from the column not being chosen.
			var hasLxStatusPedido = (properties.Length == 0 || properties.Contains("LxStatusPedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoLxStatusPedido = (properties.Length == 0 || properties.Contains("LxStatusPedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasLxTipoPedido = (properties.Length == 0 || properties.Contains("LxTipoPedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoLxTipoPedido = (properties.Length == 0 || properties.Contains("LxTipoPedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasLxTipoEntrega = (properties.Length == 0 || properties.Contains("LxTipoEntrega")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoLxTipoEntrega = (properties.Length == 0 || properties.Contains("LxTipoEntrega")) ? _falseMetaCondition : _trueMetaCondition;
			var hasNomeClienteVarejo = (properties.Length == 0 || properties.Contains("NomeClienteVarejo")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoNomeClienteVarejo = (properties.Length == 0 || properties.Contains("NomeClienteVarejo")) ? _falseMetaCondition : _trueMetaCondition;
			var hasNomeVendedor = (properties.Length == 0 || properties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoNomeVendedor = (properties.Length == 0 || properties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			var hasNsuFidelidade = (properties.Length == 0 || properties.Contains("NsuFidelidade")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoNsuFidelidade = (properties.Length == 0 || properties.Contains("NsuFidelidade")) ? _falseMetaCondition : _trueMetaCondition;
			var hasNumeroPedido = (properties.Length == 0 || properties.Contains("NumeroPedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoNumeroPedido = (properties.Length == 0 || properties.Contains("NumeroPedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasObs = (properties.Length == 0 || properties.Contains("Obs")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoObs = (properties.Length == 0 || properties.Contains("Obs")) ? _falseMetaCondition : _trueMetaCondition;
			var hasPedido = (properties.Length == 0 || properties.Contains("Pedido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoPedido = (properties.Length == 0 || properties.Contains("Pedido")) ? _falseMetaCondition : _trueMetaCondition;
			var hasQtdeEntregarTotal = (properties.Length == 0 || properties.Contains("QtdeEntregarTotal")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoQtdeEntregarTotal = (properties.Length == 0 || properties.Contains("QtdeEntregarTotal")) ? _falseMetaCondition : _trueMetaCondition;
			var hasQtdeLiquidaTotal = (properties.Length == 0 || properties.Contains("QtdeLiquidaTotal")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoQtdeLiquidaTotal = (properties.Length == 0 || properties.Contains("QtdeLiquidaTotal")) ? _falseMetaCondition : _trueMetaCondition;
			var hasurlImg = (properties.Length == 0 || properties.Contains("urlImg")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNourlImg = (properties.Length == 0 || properties.Contains("urlImg")) ? _falseMetaCondition : _trueMetaCondition;
			var hasValorDesconto = (properties.Length == 0 || properties.Contains("ValorDesconto")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoValorDesconto = (properties.Length == 0 || properties.Contains("ValorDesconto")) ? _falseMetaCondition : _trueMetaCondition;
			var hasValorTotalBruto = (properties.Length == 0 || properties.Contains("ValorTotalBruto")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoValorTotalBruto = (properties.Length == 0 || properties.Contains("ValorTotalBruto")) ? _falseMetaCondition : _trueMetaCondition;
			var hasValorTotalLiquido = (properties.Length == 0 || properties.Contains("ValorTotalLiquido")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoValorTotalLiquido = (properties.Length == 0 || properties.Contains("ValorTotalLiquido")) ? _falseMetaCondition : _trueMetaCondition;
			// ValorTroca never reads a column. The projection gives (decimal?)0 when the column is
			// chosen and null when it is not.
			var hasValorTroca = (properties.Length == 0 || properties.Contains("ValorTroca")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoValorTroca = (properties.Length == 0 || properties.Contains("ValorTroca")) ? _falseMetaCondition : _trueMetaCondition;
			var hasVoucherPromocional = (properties.Length == 0 || properties.Contains("VoucherPromocional")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoVoucherPromocional = (properties.Length == 0 || properties.Contains("VoucherPromocional")) ? _falseMetaCondition : _trueMetaCondition;
			var hasIdentificadorMobile = (properties.Length == 0 || properties.Contains("IdentificadorMobile")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoIdentificadorMobile = (properties.Length == 0 || properties.Contains("IdentificadorMobile")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodigoDesconto = (properties.Length == 0 || properties.Contains("CodigoDesconto")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodigoDesconto = (properties.Length == 0 || properties.Contains("CodigoDesconto")) ? _falseMetaCondition : _trueMetaCondition;
			// Starts empty so the code can later tell whether the filter list produced any
			// predicate, which decides if " And " is needed before the extra expression.
			string fullSql = string.Empty;
			// The same list collects parameters from both the filter list at 141 and the extra
			// expression at 143. It is passed as a single array to Where at 149, so parameter
			// names from the two sources share one set.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// No return value is taken, so whatever this does must act on entityFilter itself. It
			// runs before the rewrite at 140 so the rewritten list is built from the adjusted one.
			EntitySearch.AdjustExcludedFilters(entityFilter, GetExcludedFilters());
			// Rewrites the list against the PosPedido type. From here on only replacedEntityFilter
			// feeds the predicate, and entityFilter is not used again.
			var replacedEntityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(PosPedido));
			// Appends the predicate text into fullSql by ref and adds its values to parameters.
			// With an empty list, fullSql can stay empty.
			replacedEntityFilter.GetEntityQueryExpression(ref fullSql, parameters);
			// The extra expression is optional. With the default "" or null it is skipped and only
			// the filter-list predicate applies.
			if(!jEntitySearch.IsNullOrEmpty()){
				// Converted against the model returned by GetEDM(), sharing the parameters list.
				// An empty result adds nothing to the predicate.
				var jExpression = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				// The two predicates are joined with " And ", so the extra expression can only
				// narrow what the filter list selects. With no filter-list predicate it stands
				// alone, without a leading " And ".
				if (!jExpression.IsNullOrEmpty())
					fullSql += (fullSql.IsNullOrEmpty() ? "" : " And ") + jExpression;
			}
			// A string predicate cannot be empty, so "true" is put in its place. Every row then
			// passes this stage and only the fixed conditions below apply.
			if (fullSql.IsNullOrEmpty())
				fullSql = "true";
			// Order of steps: string predicate, then OrderBy on ID_CHAVE_PEDIDO, then the fixed
			// condition, then the projection. The fixed condition (CANCELADO false and
			// LX_STATUS_PEDIDO 30, 2 or 1) is ANDed with whatever the client sent, so neither
			// input can widen the set beyond it. The ordering gives Skip/Take at 264 a defined
			// sequence, which LINQ to Entities requires for Skip.
			var query = from entity0 in DbContext.POS_PEDIDO.Where(fullSql, parameters.ToArray()).OrderBy(x=> x.ID_CHAVE_PEDIDO)
									where (entity0.CANCELADO == false && (entity0.LX_STATUS_PEDIDO == 30 || entity0.LX_STATUS_PEDIDO == 2 || entity0.LX_STATUS_PEDIDO == 1)) 
									select new Beltaro.AppPedido.BV.Pedido.PosPedido
				{
					// Each property is copied when its has collection contains true or its hasNo
					// collection does not; otherwise a type default is put in ("", null, 0 or
					// false). The tests sit inside the query expression, so they are evaluated as
					// part of the query, not per row in C#. Masking only happens if
					// _trueMetaCondition contains true and _falseMetaCondition does not. Cancelado
					// comes out false either way, because the WHERE already keeps only CANCELADO
					// == false.
					Cancelado = ((hasCancelado.Contains(true) || !hasNoCancelado.Contains(true)) ? entity0.CANCELADO : false)
					,
					CnpjIntermediador = ((hasCnpjIntermediador.Contains(true) || !hasNoCnpjIntermediador.Contains(true)) ? entity0.CNPJ_INTERMEDIADOR : "")
					,
					CodFormaPgto = ((hasCodFormaPgto.Contains(true) || !hasNoCodFormaPgto.Contains(true)) ? entity0.COD_FORMA_PGTO : "")
					,
					CodigoFilialRetirada = ((hasCodigoFilialRetirada.Contains(true) || !hasNoCodigoFilialRetirada.Contains(true)) ? entity0.CODIGO_FILIAL_RETIRADA : "")
					,
					CodigoPfj = ((hasCodigoPfj.Contains(true) || !hasNoCodigoPfj.Contains(true)) ? entity0.CODIGO_PFJ : "")
					,
					CodigoTabelaPreco = ((hasCodigoTabelaPreco.Contains(true) || !hasNoCodigoTabelaPreco.Contains(true)) ? entity0.CODIGO_TABELA_PRECO : "")
					,
					CodLoja = ((hasCodLoja.Contains(true) || !hasNoCodLoja.Contains(true)) ? entity0.COD_LOJA : "")
					,
					CodVendedor = ((hasCodVendedor.Contains(true) || !hasNoCodVendedor.Contains(true)) ? entity0.COD_VENDEDOR : "")
					,
					CpfCnpj = ((hasCpfCnpj.Contains(true) || !hasNoCpfCnpj.Contains(true)) ? entity0.CPF_CNPJ : "")
					,
					DataParaTransferencia = ((hasDataParaTransferencia.Contains(true) || !hasNoDataParaTransferencia.Contains(true)) ? entity0.DATA_PARA_TRANSFERENCIA : default(DateTime?))
					,
					DataPedido = ((hasDataPedido.Contains(true) || !hasNoDataPedido.Contains(true)) ? entity0.DATA_PEDIDO : default(DateTime?))
					,
					DigitacaoEncerrada = ((hasDigitacaoEncerrada.Contains(true) || !hasNoDigitacaoEncerrada.Contains(true)) ? entity0.DIGITACAO_ENCERRADA : default(bool?))
					,
					ExLxTipoPreVenda = ((hasExLxTipoPreVenda.Contains(true) || !hasNoExLxTipoPreVenda.Contains(true)) ? entity0.EX_LX_TIPO_PRE_VENDA : default(byte?))
					,
					ExOperacaoVenda = ((hasExOperacaoVenda.Contains(true) || !hasNoExOperacaoVenda.Contains(true)) ? entity0.EX_OPERACAO_VENDA : "")
					,
					ExSequencialPreVenda = ((hasExSequencialPreVenda.Contains(true) || !hasNoExSequencialPreVenda.Contains(true)) ? entity0.EX_SEQUENCIAL_PRE_VENDA : "")
					,
					ExTipoPedido = ((hasExTipoPedido.Contains(true) || !hasNoExTipoPedido.Contains(true)) ? entity0.EX_TIPO_PEDIDO : (short)0)
					,
					FidelidadeIxranoUtilizados = ((hasFidelidadeIxranoUtilizados.Contains(true) || !hasNoFidelidadeIxranoUtilizados.Contains(true)) ? entity0.FIDELIDADE_IXRANO_UTILIZADOS : default(decimal?))
					,
					Frete = ((hasFrete.Contains(true) || !hasNoFrete.Contains(true)) ? entity0.FRETE : default(decimal?))
					,
					IdCanalVendaLoja = ((hasIdCanalVendaLoja.Contains(true) || !hasNoIdCanalVendaLoja.Contains(true)) ? entity0.ID_CANAL_VENDA_LOJA : default(int?))
					,
					IdChavePedido = ((hasIdChavePedido.Contains(true) || !hasNoIdChavePedido.Contains(true)) ? entity0.ID_CHAVE_PEDIDO : "")
					,
					IdCrmPfj = ((hasIdCrmPfj.Contains(true) || !hasNoIdCrmPfj.Contains(true)) ? entity0.ID_CRM_PFJ : default(int?))
					,
					IdentificacaoPedidoCliente = ((hasIdentificacaoPedidoCliente.Contains(true) || !hasNoIdentificacaoPedidoCliente.Contains(true)) ? entity0.IDENTIFICACAO_PEDIDO_CLIENTE : "")
					,
					IdEntregaOrigem = ((hasIdEntregaOrigem.Contains(true) || !hasNoIdEntregaOrigem.Contains(true)) ? entity0.ID_ENTREGA_ORIGEM : "")
					,
					IdFilialPfj = ((hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true)) ? entity0.ID_FILIAL_PFJ : default(int?))
					,
					IdIntermediador = ((hasIdIntermediador.Contains(true) || !hasNoIdIntermediador.Contains(true)) ? entity0.ID_INTERMEDIADOR : default(int?))
					,
					IdLoja = ((hasIdLoja.Contains(true) || !hasNoIdLoja.Contains(true)) ? entity0.ID_LOJA : 0)
					,
					IdMotivoCancelamento = ((hasIdMotivoCancelamento.Contains(true) || !hasNoIdMotivoCancelamento.Contains(true)) ? entity0.ID_MOTIVO_CANCELAMENTO : default(short?))
					,
					IdMotivoDesconto = ((hasIdMotivoDesconto.Contains(true) || !hasNoIdMotivoDesconto.Contains(true)) ? entity0.ID_MOTIVO_DESCONTO : default(short?))
					,
					IdOperacaoVenda = ((hasIdOperacaoVenda.Contains(true) || !hasNoIdOperacaoVenda.Contains(true)) ? entity0.ID_OPERACAO_VENDA : default(int?))
					,
					IdPedido = ((hasIdPedido.Contains(true) || !hasNoIdPedido.Contains(true)) ? entity0.ID_PEDIDO : "")
					,
					IdPedidoOrigem = ((hasIdPedidoOrigem.Contains(true) || !hasNoIdPedidoOrigem.Contains(true)) ? entity0.ID_PEDIDO_ORIGEM : "")
					,
					IdTabPreco = ((hasIdTabPreco.Contains(true) || !hasNoIdTabPreco.Contains(true)) ? entity0.ID_TAB_PRECO : default(int?))
					,
					IdVendedor = ((hasIdVendedor.Contains(true) || !hasNoIdVendedor.Contains(true)) ? entity0.ID_VENDEDOR : default(int?))
					,
					IndicaFidelidade = ((hasIndicaFidelidade.Contains(true) || !hasNoIndicaFidelidade.Contains(true)) ? entity0.INDICA_FIDELIDADE : default(bool?))
					,
					IndicaLinxpay = ((hasIndicaLinxpay.Contains(true) || !hasNoIndicaLinxpay.Contains(true)) ? entity0.INDICA_LINXPAY : false)
					,
					LxPedidoOrigem = ((hasLxPedidoOrigem.Contains(true) || !hasNoLxPedidoOrigem.Contains(true)) ? entity0.LX_PEDIDO_ORIGEM : default(byte?))
					,
					LxStatusPedido = ((hasLxStatusPedido.Contains(true) || !hasNoLxStatusPedido.Contains(true)) ? entity0.LX_STATUS_PEDIDO : (byte)0)
					,
					LxTipoPedido = ((hasLxTipoPedido.Contains(true) || !hasNoLxTipoPedido.Contains(true)) ? entity0.LX_TIPO_PEDIDO : (byte)0)
					,
					LxTipoEntrega = ((hasLxTipoEntrega.Contains(true) || !hasNoLxTipoEntrega.Contains(true)) ? entity0.LX_TIPO_ENTREGA : default(int?))
					,
					NomeClienteVarejo = ((hasNomeClienteVarejo.Contains(true) || !hasNoNomeClienteVarejo.Contains(true)) ? entity0.NOME_CLIENTE_VAREJO : "")
					,
					NomeVendedor = ((hasNomeVendedor.Contains(true) || !hasNoNomeVendedor.Contains(true)) ? entity0.NOME_VENDEDOR : "")
					,
					NsuFidelidade = ((hasNsuFidelidade.Contains(true) || !hasNoNsuFidelidade.Contains(true)) ? entity0.NSU_FIDELIDADE : "")
					,
					NumeroPedido = ((hasNumeroPedido.Contains(true) || !hasNoNumeroPedido.Contains(true)) ? entity0.NUMERO_PEDIDO : "")
					,
					Obs = ((hasObs.Contains(true) || !hasNoObs.Contains(true)) ? entity0.OBS : "")
					,
					Pedido = ((hasPedido.Contains(true) || !hasNoPedido.Contains(true)) ? entity0.PEDIDO : 0)
					,
					QtdeEntregarTotal = ((hasQtdeEntregarTotal.Contains(true) || !hasNoQtdeEntregarTotal.Contains(true)) ? entity0.QTDE_ENTREGAR_TOTAL : new decimal(0))
					,
					QtdeLiquidaTotal = ((hasQtdeLiquidaTotal.Contains(true) || !hasNoQtdeLiquidaTotal.Contains(true)) ? entity0.QTDE_LIQUIDA_TOTAL : new decimal(0))
					,
					urlImg = ((hasurlImg.Contains(true) || !hasNourlImg.Contains(true)) ? entity0.urlImg : "")
					,
					ValorDesconto = ((hasValorDesconto.Contains(true) || !hasNoValorDesconto.Contains(true)) ? entity0.VALOR_DESCONTO : default(decimal?))
					,
					ValorTotalBruto = ((hasValorTotalBruto.Contains(true) || !hasNoValorTotalBruto.Contains(true)) ? entity0.VALOR_TOTAL_BRUTO : default(decimal?))
					,
					ValorTotalLiquido = ((hasValorTotalLiquido.Contains(true) || !hasNoValorTotalLiquido.Contains(true)) ? entity0.VALOR_TOTAL_LIQUIDO : default(decimal?))
					,
					ValorTroca = ((hasValorTroca.Contains(true) || !hasNoValorTroca.Contains(true)) ? (decimal?)0 : default(decimal?))
					,
					VoucherPromocional = ((hasVoucherPromocional.Contains(true) || !hasNoVoucherPromocional.Contains(true)) ? entity0.VOUCHER_PROMOCIONAL : "")
					,
					IdentificadorMobile = ((hasIdentificadorMobile.Contains(true) || !hasNoIdentificadorMobile.Contains(true)) ? entity0.IDENTIFICADOR_MOBILE : "")
					,
					CodigoDesconto = ((hasCodigoDesconto.Contains(true) || !hasNoCodigoDesconto.Contains(true)) ? entity0.CODIGO_DESCONTO : "")
				};

			// Paging runs last, over the filtered, ordered and projected rows. Example: skip 40,
			// take 20 yields the 41st to 60th matching orders by ID_CHAVE_PEDIDO, and take 0
			// yields an empty page.
			return query.Skip(skip).Take(take);
		}
	}
}
