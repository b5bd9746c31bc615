/*
 * Builds a query over PRM_PROMOCAO_FILTRO_OPERACAO_VENDA rows and projects each row to a
 * PrmPromocaoFiltroOperacaoVendaParentComposition that carries only its operation and promotion
 * IDs. Criteria come from a serialized EntitySearch list and an optional second expression string.
 * Both are turned into Entity SQL text that shares one parameter list, and the two texts are
 * joined with And. The result is an IQueryable, so it runs only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    [DomainIdentifier("ProcessorOverviewPromotionDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        #region GetPrmPromocaoFiltroOperacaoVendaParentCompositionByEntitySearchNoAssociations
        /// <summary>
        /// If neither input yields any filter text, the filter falls back to true and every row is
        /// returned.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<PrmPromocaoFiltroOperacaoVendaParentComposition> GetPrmPromocaoFiltroOperacaoVendaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty criteria list instead of being deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            // Both filter builders add to this one list, so every parameter that the combined text
            // refers to reaches Where in a single array.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The return value is not used, so any adjustment has to happen on entitySearch itself
            // before the replacement step reads it.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> replacedNewEntitySearch = EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "PRM_PROMOCAO", "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA", "PRM_PROMOCAO", typeof(PrmPromocaoFiltroOperacaoVendaParentComposition), new Type[] {
                    typeof(PrmPromocaoTipoOferta), 
                    typeof(PrmPromocaoTag), 
                    typeof(PromotionFilterReached), 
                    typeof(PrmPromocaoFiltroTipoPgto), 
                    typeof(PrmPromocaoHorario), 
                    typeof(PrmPromocaoFiltroProduto)});
            // The rewritten list builds the text, not the original entitySearch. The text is
            // written into entitySql by ref, and its parameters are appended to the shared list.
            replacedNewEntitySearch.GetEntityQueryExpression(ref entitySql, parameters, string.Empty, "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // The " And " is added only when the first part is non-empty. For example, "a" and
                // "b" become "a And b", while "" and "b" become "b".
                if (!jEntityFilter.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            // Where needs a predicate, so an empty filter becomes "true" and matches all rows.
            if(entitySql.IsNullOrEmpty())
				entitySql = "true";
            System.Linq.IQueryable<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> query = this.DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(entitySql, parameters.ToArray());
            ParameterExpression parameterExpression0 = Expression.Parameter(typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA), "entity0");
            // The projection is an expression tree rather than a compiled delegate, so it stays
            // part of the query. Only IdOperacaoVenda and IdPromocao are bound; any other member
            // keeps its default.
            return query.Select(Expression.Lambda<Func<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA, PrmPromocaoFiltroOperacaoVendaParentComposition>>(Expression.MemberInit(Expression.New(typeof(PrmPromocaoFiltroOperacaoVendaParentComposition)), new MemberBinding[] {
                Expression.Bind(typeof(PrmPromocaoFiltroOperacaoVendaParentComposition).GetMethod("set_IdOperacaoVenda", new Type[] { typeof(int) }), Expression.Property(parameterExpression0, typeof(PRM_PROMOCAO_FILTRO_OPERACAO_VENDA).GetMethod("get_ID_OPERACAO_VENDA", Type.EmptyTypes))), 
                Expression.Bind(typeof(PrmPromocaoFiltroOperacaoVendaParentComposition).GetMethod("set_IdPromocao", new Type[] { typeof(int) }), Expression.Property(parameterExpression0, typeof(PRM_PROMOCAO_FILTRO_OPERACAO_VENDA).GetMethod("get_ID_PROMOCAO", Type.EmptyTypes)))
            }), new ParameterExpression[] {
                parameterExpression0
            }));
        }
        #endregion
    }
}
