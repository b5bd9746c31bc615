/*
 * Three of the methods build paged, read-only queries over promotion tables, for tags, schedules
 * and sales-operation filters, and project each row into its business-model type. Each one
 * deserializes a list of search criteria, adjusts it against GetExcludedFilters(), maps its fields
 * for the target type, and turns it into an Entity SQL predicate with a shared parameter list. An
 * optional JSON expression is converted into more Entity SQL and joined with " And ". The query is
 * sorted, then Skip/Take is applied, and it is returned without being run.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of promotion tags that match both the serialized criteria and the
        /// optional JSON filter, ordered by tag id.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPagedPrmPromocaoTag(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty criteria list, so the later steps run with no
            // filters from this source.
            List<Beltaro.Tools.EntitySearch> entitySearch = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The field mapping is tied to the PrmPromocaoTag type, so the criteria must use that
            // type's filter fields.
            var _entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoTag), true);

            // Writes the predicate into entitySql through ref and adds its values to parameters.
            // The JSON step below adds to the same list, so every placeholder from both parts ends
            // up in the single array passed to Where.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(_entitySearch, ref entitySql, parameters, "");

            IQueryable<PrmPromocaoTag> _result;

            // Predicates are joined only when both parts have text. For example, "A" plus "B"
            // gives "A And B", while an empty first part plus "B" gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var entitySQLText = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!entitySQLText.IsNullOrEmpty())
                    entitySql += ((entitySql.IsNullOrEmpty()) ? "" : " And ") + entitySQLText;
            }

            // When neither source produced a predicate, "true" keeps Where valid and matches every
            // row, so the result is simply a page over the whole table.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // LINQ to Entities only accepts Skip after an OrderBy, and a fixed key order keeps
            // pages from overlapping or skipping rows between calls. IdPromocao is read through
            // the PRM_PROMOCAO navigation, which becomes a join in the generated SQL.
            _result = (from entity0 in this.DbContext.PRM_PROMOCAO_TAG.Where(entitySql, parameters.ToArray())
                       orderby entity0.ID_PROMOCAO_TAG
                      
                      select new PrmPromocaoTag
                      {
                          CodigoTag = entity0.CODIGO_TAG, 
                          DescTag = entity0.DESC_TAG, 
                          IdPromocao = entity0.PRM_PROMOCAO.ID_PROMOCAO, 
                          IdPromocaoTag = entity0.ID_PROMOCAO_TAG, 
                          IdVeiculoAcao = entity0.ID_VEICULO_ACAO
                      }).Skip(skip).Take(take);
            // Nothing has run yet. The caller enumerates the query, which needs the DbContext to
            // still be usable at that point.
            return _result;
        }

        [Ignore]
        public IEnumerable<PromotionFilterReached> GetPagedPromotionFilterReached(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PromotionFilterReached> _result = new List<PromotionFilterReached>();
            return _result;
        
        }

        [Ignore]
        public IEnumerable<PromotionItemReached> GetPagedPromotionItemReached(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PromotionItemReached> _result = new List<PromotionItemReached>();
            return _result;

        }

        /// <summary>
        /// Returns one page of promotion schedule rows (day, start and end time) filtered the same
        /// way as the tag query and ordered by schedule id.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHorario> GetPagedPrmPromocaoHorario(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var _entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoHorario), true);

            // The same parameter list is shared with the JSON step below, so placeholders from
            // both predicates resolve together in Where.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(_entitySearch, ref entitySql, parameters, "");

            IQueryable<PrmPromocaoHorario> _result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var entitySQLText = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!entitySQLText.IsNullOrEmpty())
                    entitySql += ((entitySql.IsNullOrEmpty()) ? "" : " And ") + entitySQLText;
            }

            // An empty predicate becomes "true", so every schedule row is matched before paging.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // The sort on ID_PROMOCAO_HORARIO gives Skip a stable order. IdPromocao comes through
            // the PRM_PROMOCAO navigation, as in the tag query.
            _result = (from entity0 in this.DbContext.PRM_PROMOCAO_HORARIO.Where(entitySql, parameters.ToArray())
                       orderby entity0.ID_PROMOCAO_HORARIO
                       
                       select new PrmPromocaoHorario
                       {
                           DiaPromocao = entity0.DIA_PROMOCAO, 
                           HoraFim = entity0.HORA_FIM, 
                           HoraInicio = entity0.HORA_INICIO, 
                           IdPromocao = entity0.PRM_PROMOCAO.ID_PROMOCAO, 
                           IdPromocaoHorario = entity0.ID_PROMOCAO_HORARIO
                       }).Skip(skip).Take(take);
            return _result;
        }

        /// <summary>
        /// Returns one page of links between promotions and sales operations. The filtering is the
        /// same as in the other queries.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPagedPrmPromocaoFiltroOperacaoVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var _entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoFiltroOperacaoVenda), true);

            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(_entitySearch, ref entitySql, parameters, "");

            IQueryable<PrmPromocaoFiltroOperacaoVenda> _result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var entitySQLText = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!entitySQLText.IsNullOrEmpty())
                    entitySql += ((entitySql.IsNullOrEmpty()) ? "" : " And ") + entitySQLText;
            }

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // No single id column exists here, so the page order uses both key columns, operation
            // first and then promotion. Without the second column, rows that share an operation
            // could move between pages. ID_PROMOCAO is read straight from the row, not through a
            // navigation.
            _result = (from entity0 in this.DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(entitySql, parameters.ToArray())
                       orderby entity0.ID_OPERACAO_VENDA, entity0.ID_PROMOCAO
                      
                       select new PrmPromocaoFiltroOperacaoVenda
                       {
                           IdOperacaoVenda = entity0.ID_OPERACAO_VENDA, 
                           IdPromocao = entity0.ID_PROMOCAO
                       }).Skip(skip).Take(take);
            // The query is returned deferred, like the others, and runs when the caller enumerates
            // it.
            return _result;
        }
    }
}
