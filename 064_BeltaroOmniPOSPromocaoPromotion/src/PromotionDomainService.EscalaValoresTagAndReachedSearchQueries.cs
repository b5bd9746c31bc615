/*
 * Builds filtered, projected queries over the promotion value-scale and promotion tag tables from
 * serialized search criteria. The two query methods share one pipeline: deserialize the filter
 * list, apply the service's excluded filters, map field names to data keys for the target type,
 * and render them into an Entity SQL where clause plus a shared parameter list. An optional second
 * expression is translated and ANDed onto that clause. The result is a deferred projection onto
 * transfer objects, so the database runs only when the caller enumerates it.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
  public partial class PromotionDomainService : DomainService, IDataServiceContext
  {
    [Ignore]
    public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearch(
      string serializedEntitySearch,
      string jEntitySearch = "")
    {
      // A null or empty serialized string yields an empty filter list, so the query is unfiltered
      // instead of failing in the deserializer.
      List<EntitySearch> entity_filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string whereClause = string.Empty;
      List<ObjectParameter> collection = new List<ObjectParameter>();
      // This works on entity_filters in place and its result is not assigned, so it must run
      // before the mapping below for the exclusions to reach the query.
      EntitySearch.AdjustExcludedFilters(entity_filters, this.GetExcludedFilters());
      List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entity_filters, typeof (PrmPromocaoEscalaValores), true);
      // This fills whereClause by reference and appends its parameters to collection, with "it" as
      // the row alias, so later steps can extend both.
      DbContextExtensions.GetEntityQueryExpression(list, ref whereClause, collection, "", "it", 0);
      if (!jEntitySearch.IsNullOrEmpty())
      {
        // The translated expression adds its own parameters to the same collection, so the
        // combined clause and the parameter array stay matched.
        string str = EntityFilterHelper.JExpressionToEntitySql((DbContext) this.GetEDM(), jEntitySearch, collection);
        if (!str.IsNullOrEmpty())
          whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + str;
      }
      // Where needs a non-empty predicate, and "true" matches every row when no filters were
      // given.
      if (whereClause.IsNullOrEmpty())
        whereClause = "true";
      // IdPrmPromocaoTipoOferta is read through the navigation to the related offer-type row, not
      // from a column on the scale row.
      IQueryable<PrmPromocaoEscalaValores> queryable = this.DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(whereClause, collection.ToArray<ObjectParameter>()).Select(entity0 => new
      {
        entity0 = entity0,
        entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA
      }).Select(joined => new PrmPromocaoEscalaValores()
      {
        FatorPontuacaoComissao = joined.entity0.FATOR_PONTUACAO_COMISSAO,
        IdPrmPromocaoTipoOferta = joined.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
        IdPromocaoEscala = joined.entity0.ID_PROMOCAO_ESCALA,
        PorcentagemDesconto = joined.entity0.PORCENTAGEM_DESCONTO,
        QtdeBrindeCupom = joined.entity0.QTDE_BRINDE_CUPOM,
        QtdeMinima = joined.entity0.QTDE_MINIMA,
        ValorDesconto = joined.entity0.VALOR_DESCONTO,
        ValorMinimo = joined.entity0.VALOR_MINIMO,
        ValorPontuacaoComissao = joined.entity0.VALOR_PONTUACAO_COMISSAO
      });
      // The query is still unexecuted here, so callers can compose paging or sorting before it
      // reaches the database.
      return queryable;
    }

    [Ignore]
    public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearch(
      string serializedEntitySearch,
      string jEntitySearch = "")
    {
      List<EntitySearch> entity_filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string whereClause = string.Empty;
      List<ObjectParameter> collection = new List<ObjectParameter>();
      EntitySearch.AdjustExcludedFilters(entity_filters, this.GetExcludedFilters());
      List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entity_filters, typeof (PrmPromocaoTag), true);
      DbContextExtensions.GetEntityQueryExpression(list, ref whereClause, collection, "", "it", 0);
      if (!jEntitySearch.IsNullOrEmpty())
      {
        string str = EntityFilterHelper.JExpressionToEntitySql((DbContext) this.GetEDM(), jEntitySearch, collection);
        if (!str.IsNullOrEmpty())
          whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + str;
      }
      if (whereClause.IsNullOrEmpty())
        whereClause = "true";
      // This is the same pipeline as the value-scale query. IdPromocao is read through the
      // navigation to the owning promotion row.
      IQueryable<PrmPromocaoTag> queryable = this.DbContext.PRM_PROMOCAO_TAG.Where(whereClause, collection.ToArray<ObjectParameter>()).Select(entity0 => new
      {
        entity0 = entity0,
        entity0Al1 = entity0.PRM_PROMOCAO
      }).Select(joined => new PrmPromocaoTag()
      {
        CodigoTag = joined.entity0.CODIGO_TAG,
        DescTag = joined.entity0.DESC_TAG,
        IdPromocao = joined.entity0Al1.ID_PROMOCAO,
        IdPromocaoTag = joined.entity0.ID_PROMOCAO_TAG,
        IdVeiculoAcao = joined.entity0.ID_VEICULO_ACAO
      });
      return queryable;
    }

    [Ignore]
    public IEnumerable<PromotionFilterReached> GetPromotionFilterReachedByEntitySearch(
      string serializedEntitySearch,
      string jEntitySearch = "")
    {
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      IEnumerable<PromotionFilterReached> promotionFilterReacheds = new List<PromotionFilterReached>();
      return promotionFilterReacheds;
    }

    [Ignore]
    public IEnumerable<PromotionItemReached> GetPromotionItemReachedByEntitySearch(
      string serializedEntitySearch,
      string jEntitySearch = "")
    {
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      IEnumerable<PromotionItemReached> promotionItemReacheds = new List<PromotionItemReached>();
      return promotionItemReacheds;
    }
  }
}
