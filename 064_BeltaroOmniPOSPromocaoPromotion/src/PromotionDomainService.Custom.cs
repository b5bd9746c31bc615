/*
 * Serves one page of promotion records to clients, filtered by search criteria and ordered by
 * promotion ID. The criteria arrive as a serialized list and, optionally, a second expression
 * string. Both are built into one Entity SQL filter string over a shared parameter list and joined
 * with "And". Each row is projected into a PrmPromocao whose computed discount and score fields
 * are fixed defaults. The business filter and then Skip/Take run on that ordered projection.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewPromotionDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class PromotionDomainService : DomainService, IDataServiceContext
	{
		[Ignore()]
		public IQueryable<PrmPromocao> GetPagedPrmPromocao(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
		{
			// A null or empty serialized string gives an empty criteria list instead of being
			// deserialized.
			global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			String filter = String.Empty;
			// Both filter builders add to this one list, so every placeholder in the combined
			// filter resolves against the single array passed to Where.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			// Only the converted copy builds the filter text. The original list is kept for the
			// business filter below.
			List<EntitySearch> convertedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocao));
			convertedEntitySearch.GetEntityQueryExpression(ref filter, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
				// " And " is added only when the filter already has text: "" with "X" gives "X",
				// while "A" with "X" gives "A And X".
				if (!jExpression.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpression;
			}
			// With no criteria at all, "true" keeps Where valid and matches every row.
			if (filter.IsNullOrEmpty())
				filter = "true";
			IQueryable<PrmPromocao> result = (from it in DbContext.PRM_PROMOCAO.Where(filter, parameters.ToArray())
												orderby it.ID_PROMOCAO ascending
												select new PrmPromocao()
												{
													// Only the fields up to Url come from the table.
													// Discounts, scores, messages and the coupon flag
													// are always zero, empty or false here.
													DataAtivar = it.DATA_ATIVAR,
													DataCadastramento = it.DATA_CADASTRAMENTO,
													DataDesativar = it.DATA_DESATIVAR,
													DescPromocao = it.DESC_PROMOCAO,
													DescPromocaoGrupo = it.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO,
													IdBandeiraRede = it.ID_BANDEIRA_REDE,
													IdPromocao = it.ID_PROMOCAO,
													IdPromocaoGrupo = it.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO,
													IndicaCompulsoria = it.INDICA_COMPULSORIA,
													IndicaExclusiva = it.INDICA_EXCLUSIVA,
													IndicaInativo = it.INDICA_INATIVO,
													IndicaPromocaoPorCliente = it.INDICA_PROMOCAO_POR_CLIENTE,
													LxFiltroTipoLoja = it.LX_FILTRO_TIPO_LOJA,
													LxFiltroTipoOperacao = it.LX_FILTRO_TIPO_OPERACAO,
													LxFiltroTipoPgto = it.LX_FILTRO_TIPO_PGTO,
													LxPrioridadePromocao = it.LX_PRIORIDADE_PROMOCAO,
													LxStatus = it.LX_STATUS,
													QtdeLimiteAtendimento = it.QTDE_LIMITE_ATENDIMENTO,
													Url = it.URL,
													PorcentagemDesconto = 0,
													ValorDesconto = 0,
													ValorDescontoEfetivo = 0,
													ValorPontuacaoComissao = 0,
													FatorPontuacaoComissao = 0,
													TextoComprovante = "",
													ValorMinimo = 0,
													Mensagem = "",
													TextoComprovanteEfetivo = "",
													IndicaCupomValido = false,
													FatorPontuacaoEfetivo = 0,
													ValorPontuacaoEfetivo = 0
												});
			// The business filter is applied before paging and receives the original, unconverted
			// criteria.
			SetPrmPromocaoBusinessFilter(ref result, entitySearch);
			// Paging comes last, after the ID ordering, so skip 20 take 10 returns the 21st to
			// 30th matching promotions by ID.
			result = result.Skip(skip).Take(take);
			return result;
		}
	}
}
