#pragma warning disable 1591
#pragma warning disable 1573

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;
	using Beltaro.UXPromocao.BM;
    using System.Data.Entity.Core.Objects;
    using Beltaro.LinqExtensions.Dynamic;

    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Return item by the EntitySearch without associations
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized EntitySearch</param>
        /// <param name="jEntitySearch">JsonEntitySearch[string] to filter results based on jExpression</param>
        [Ignore]
        public IEnumerable<Item> GetItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Get the entitySearch from string serialized 
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Always returns an empty list; the parsed criteria and the expression filter do not
			// affect the result.
			IEnumerable<Item> Items = new List<Item>();			
            return Items;
			
        }

        /// <summary>
        /// Return atendimento by the EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized EntitySearch</param>
        /// <param name="jEntitySearch">JsonEntitySearch[string] to filter results based on jExpression</param>
        [Ignore]
        public IEnumerable<Atendimento> GetAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Get the entitySearch from string serialized 
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Always returns an empty list whatever the criteria.
			IEnumerable<Atendimento> Atendimentos = new List<Atendimento>();			
            return Atendimentos;
			
        }

        /// <summary>
        /// Return atendimento by the EntitySearch without associations
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized EntitySearch</param>
        /// <param name="jEntitySearch">JsonEntitySearch[string] to filter results based on jExpression</param>
        [Ignore]
        public IEnumerable<Atendimento> GetAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Get the entitySearch from string serialized 
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Always returns an empty list whatever the criteria.
			IEnumerable<Atendimento> Atendimentos = new List<Atendimento>();			
            return Atendimentos;
			
        }

        /// <summary>
        /// Return pagamento by the EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized EntitySearch</param>
        /// <param name="jEntitySearch">JsonEntitySearch[string] to filter results based on jExpression</param>
        [Ignore]
        public IEnumerable<Pagamento> GetPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Get the entitySearch from string serialized 
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Always returns an empty list whatever the criteria.
			IEnumerable<Pagamento> Pagamentos = new List<Pagamento>();			
            return Pagamentos;
			
        }

        /// <summary>
        /// Return pagamento by the EntitySearch without associations
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized EntitySearch</param>
        /// <param name="jEntitySearch">JsonEntitySearch[string] to filter results based on jExpression</param>
        [Ignore]
        public IEnumerable<Pagamento> GetPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Get the entitySearch from string serialized 
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Always returns an empty list whatever the criteria.
			IEnumerable<Pagamento> Pagamentos = new List<Pagamento>();			
            return Pagamentos;
			
        }

        /// <summary>
        /// Return prmpromocaobrindeterceiro by the EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized EntitySearch</param>
        /// <param name="jEntitySearch">JsonEntitySearch[string] to filter results based on jExpression</param>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Get the entitySearch from string serialized 
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty so the later checks can tell whether any filter was produced.
            string entityFilterStr = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before the field mapping so the mapping and the
            // predicate see the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());
            
            // Field names are mapped against PrmPromocaoBrindeTerceiro before building the filter,
            // so criteria must name properties known to that type.
            List<EntitySearch> entitySearchsWithType = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PrmPromocaoBrindeTerceiro));
            
            // Builds the Entity SQL predicate into entityFilterStr and appends its values to
            // objectParameters; both are then reused by the expression filter and by the query.
            DbContextExtensions.GetEntityQueryExpression(entitySearchsWithType, ref entityFilterStr, objectParameters);
            
            // A null, empty or whitespace expression filter is ignored and only the serialized
            // criteria apply.
            if (!string.IsNullOrWhiteSpace(jEntitySearch))
            {                
                // This shares the same parameter list as the criteria filter, so its parameters
                // are added after those already collected and must keep names distinct from them.
                string jEntityFilterStr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!string.IsNullOrWhiteSpace(jEntityFilterStr))
				{
					// The expression filter is joined to the criteria filter with And, so a row
					// must match both; the joiner is skipped when the criteria gave no filter, so
					// the result never starts with a dangling And.
					entityFilterStr += (string.IsNullOrWhiteSpace(entityFilterStr) ? "" : " And ") + jEntityFilterStr;
				}
            }

            if (string.IsNullOrWhiteSpace(entityFilterStr))
            {
                // The Where call needs a non-empty predicate, so with no search criteria and no
                // expression filter the literal true is used and every row is returned.
                entityFilterStr = "true";
            }

            // The query stays an IQueryable, so filtering and the projection run in the database
            // only when the caller enumerates it; callers can still compose further operators
            // before that. The projection copies only scalar columns plus the offer type id, so no
            // navigation entities are returned.
            return from it in this.DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO.Where(entityFilterStr, objectParameters.ToArray())
                   let PrmPromocaoTipoOferta = it.PRM_PROMOCAO_TIPO_OFERTA
					
                   select new PrmPromocaoBrindeTerceiro()
                   {
                       CodBrindeParceiro = it.COD_BRINDE_PARCEIRO, 
                       DescBrindeParceiro = it.DESC_BRINDE_PARCEIRO, 
                       IdParceiroEnvio = it.ID_PARCEIRO_ENVIO, 
                       IdPrmPromocaoTipoOferta = PrmPromocaoTipoOferta.ID_PRM_PROMOCAO_TIPO_OFERTA, 
                       IdPromocaoBrindeTerceiro = it.ID_PROMOCAO_BRINDE_TERCEIRO, 
                       QtdePecas = it.QTDE_PECAS, 
                       ValorCustoOferta = it.VALOR_CUSTO_OFERTA
                   };
        }
    }
} // End of partial namespace
#pragma warning restore 1591
#pragma warning restore 1573
