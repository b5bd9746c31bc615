/*
 * Builds filtered, deferred queries over two promotion tables, one for third-party gifts and one
 * for value scales, returning flat objects that carry only the offer-type id instead of the
 * associated entity. Each method deserializes search criteria, adjusts them against the service's
 * excluded filters and maps their fields, then renders them as one predicate string with a shared
 * parameter list. An optional second expression is joined with " And ", and the result drives a
 * text-based Where before the projection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.OmniPOS.Promocao;
using Beltaro.LinqExtensions.Dynamic;


namespace Beltaro.OmniPOS.Promocao.Promotion
{
    //Implements application logic using the ConectorPRM context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPromotionDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null criteria string yields an empty list, so the query can still run
            // with only the second expression or with no filter at all.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String del = string.Empty;
            List<ObjectParameter> list = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> parameter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoBrindeTerceiro), true);
            // The predicate text comes back through the ref string, and its parameters are
            // appended to list; "it" is the row alias the text refers to.
            parameter.GetEntityQueryExpression(ref del, list, "", "it");
            IQueryable<PrmPromocaoBrindeTerceiro> query;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same list, so the second expression's parameters join those of the
                // first filter in a single array for Where.
                string entityWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, list);
                // With del "it.A = @p0" and entityWhere "it.B > @p1", del becomes "it.A = @p0 And
                // it.B > @p1"; with del empty, entityWhere is used alone.
                if (!entityWhere.IsNullOrEmpty()) del += (del.IsNullOrEmpty() ? "" : " And ") + entityWhere;
            }
            // With no filter from either source, "true" keeps Where valid and matches every row.
            if (del.IsNullOrEmpty()) del = "true";
            // The offer-type id is read through the navigation property, so the query joins that
            // table rather than returning the whole associated entity.
            query = DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO.Where(del, list.ToArray())

.Select(entity0 => new
{
entity0,
entity0.PRM_PROMOCAO_TIPO_OFERTA
})

.Select(item => new PrmPromocaoBrindeTerceiro
{
CodBrindeParceiro = item.entity0.COD_BRINDE_PARCEIRO,
DescBrindeParceiro = item.entity0.DESC_BRINDE_PARCEIRO,
IdParceiroEnvio = item.entity0.ID_PARCEIRO_ENVIO,
IdPrmPromocaoTipoOferta = item.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
IdPromocaoBrindeTerceiro = item.entity0.ID_PROMOCAO_BRINDE_TERCEIRO,
QtdePecas = item.entity0.QTDE_PECAS,
ValorCustoOferta = item.entity0.VALOR_CUSTO_OFERTA
});

            // Nothing runs here; the caller can compose further operators before the query
            // executes.
            return query;

        }

        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String del = string.Empty;
            List<ObjectParameter> list = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> parameter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoEscalaValores), true);
            parameter.GetEntityQueryExpression(ref del, list, "", "it");
            IQueryable<PrmPromocaoEscalaValores> query;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string entityWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, list);
                if (!entityWhere.IsNullOrEmpty()) del += (del.IsNullOrEmpty() ? "" : " And ") + entityWhere;
            }
            // Same fallback as the gift query: no criteria means every row.
            if (del.IsNullOrEmpty()) del = "true";
            // Same steps as the gift query, with value-scale columns projected instead.
            query = DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(del, list.ToArray())

.Select(entity0 => new
{
entity0,
entity0.PRM_PROMOCAO_TIPO_OFERTA
})

.Select(item => new PrmPromocaoEscalaValores
{
FatorPontuacaoComissao = item.entity0.FATOR_PONTUACAO_COMISSAO,
IdPrmPromocaoTipoOferta = item.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
IdPromocaoEscala = item.entity0.ID_PROMOCAO_ESCALA,
PorcentagemDesconto = item.entity0.PORCENTAGEM_DESCONTO,
QtdeBrindeCupom = item.entity0.QTDE_BRINDE_CUPOM,
QtdeMinima = item.entity0.QTDE_MINIMA,
ValorDesconto = item.entity0.VALOR_DESCONTO,
ValorMinimo = item.entity0.VALOR_MINIMO,
ValorPontuacaoComissao = item.entity0.VALOR_PONTUACAO_COMISSAO
});

            return query;

        }
    }

}
