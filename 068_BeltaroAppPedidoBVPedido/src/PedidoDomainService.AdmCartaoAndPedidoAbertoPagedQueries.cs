using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;


namespace Beltaro.AppPedido.BV.Pedido {
    // Implements application logic using the ProcessorOverviewPedidoDomainService context.
    public partial class PedidoDomainService : DomainService, IDataServiceContext {

        [Ignore()]
        public IQueryable<PosAdmCartao> GetPagedPosAdmCartao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereConditional = string.Empty;
			var queryParams = new List<ObjectParameter>();
            // Ajuste filtros para os que são nativos do ADO.net
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Altera campos que tenham regras de vinculos de caracteristica, substituindo o campo por DataKey
            var lstEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PosAdmCartao));
            // Filters that survive the adjustment are appended to whereConditional as Entity SQL
            // text, with their values added to queryParams as ObjectParameters rather than
            // inlined.
            DbContextExtensions.GetEntityQueryExpression(lstEntitySearchAdjusted, ref whereConditional, queryParams);
            
			if (!jEntitySearch.IsNullOrEmpty())
			{
                // The JSON expression is translated against the same EDM and adds its parameters
                // to the same queryParams list, so both filter sources share one parameter array
                // in the final Where.
                var jeSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);

                // An expression that yields no SQL leaves the filter unchanged; " And " is
                // inserted only when both parts are non-empty, so one source alone gives no
                // leading or trailing connector.
                if(!jeSql.IsNullOrEmpty())
				    whereConditional = $"{whereConditional}{(whereConditional.IsNullOrEmpty()?"":" And ")}{jeSql}";
			}

            // Where with Entity SQL text needs a predicate, so an empty filter becomes "true" and
            // every row is returned.
            if (whereConditional.IsNullOrEmpty())
                whereConditional = "true";

            // Ordering by CODIGO_ADMINISTRADORA and then ID_ADM_CARTAO fixes a stable order before
            // Skip/Take, so consecutive pages neither repeat nor skip rows.
            var pos_adm_cartaoList =  DbContext
                .POS_ADM_CARTAO
                .Where(whereConditional, queryParams.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_ADMINISTRADORA)
                .ThenBy(entity0 => entity0.ID_ADM_CARTAO)
                .Select( entity0 => new PosAdmCartao(){
                                CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS,
                                CodAdmCartao = entity0.COD_ADM_CARTAO,
                                CodAdmLinxpay = entity0.COD_ADM_LINXPAY,
                                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                                DescAdmCartao = entity0.DESC_ADM_CARTAO,
                                DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS,
                                IdAdmCartao = entity0.ID_ADM_CARTAO,
                                IdCodTefBandeira = entity0.ID_COD_TEF_BANDEIRA,
                                LxAdministradora = entity0.LX_ADMINISTRADORA,
                                LxCodTefRede = entity0.LX_COD_TEF_REDE,
                                TaxaAdministracao = entity0.TAXA_ADMINISTRACAO,
                                TipoCartao = entity0.TIPO_CARTAO,
                                IdCredenciadoraCartao = entity0.ID_CREDENCIADORA_CARTAO,
                                CodCnpj = entity0.COD_CNPJ,
                             }
                );
            // Skip and Take are applied to the IQueryable and only run when the caller enumerates
            // it; a take of zero gives an empty page.
            return pos_adm_cartaoList.Skip(skip).Take(take);    
        }
        
        /// <summary>
        /// Counts with the serialized conditions only; filters passed to GetPagedPosAdmCartao as
        /// jEntitySearch do not reach this count, so the total can be larger than what the paged
        /// query yields.
        /// </summary>
        [Ignore()]
        public int GetPosAdmCartaoCounting(string serializedEntitySearch) {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereConditional = string.Empty;
			var queryParams = new List<ObjectParameter>();
            // Ajuste filtros para os que são nativos do ADO.net
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Altera campos que tenham regras de vinculos de caracteristica, substituindo o campo por DataKey
            var lstEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PosAdmCartao));
            DbContextExtensions.GetEntityQueryExpression(lstEntitySearchAdjusted, ref whereConditional, queryParams);
            if (whereConditional.IsNullOrEmpty())
                whereConditional = "true";
            // Projecting to a constant before Count keeps the count from materializing entity
            // columns.
            return 
                DbContext
                .POS_ADM_CARTAO
                .Where(whereConditional, queryParams.ToArray())
                .Select(entity => 1)
                .Count();
        }
        
        /// <summary>
        /// Obtém uma lista de pedidos em aberto, de acordo com os parâmetros informados
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Condições de pesquisa
        /// </param>
        /// <param name="skip">
        /// Índice do primeiro registro a retornar
        /// </param>
        /// <param name="take">
        /// Quantidade de registros máximo a retornar
        /// </param>
        /// <param name="jEntitySearch">
        /// Pesquisa em notação JSON
        /// </param>
        /// <returns>
        /// Lista de vendas em aberto
        /// </returns>
        [Ignore]
        public IQueryable<PedidoAberto> GetPagedPedidoAberto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereConditional = string.Empty;
            var queryParams = new List<ObjectParameter>();
            // Ajuste filtros para os que são nativos do ADO.net
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Altera campos que tenham regras de vinculos de caracteristica, substituindo o campo por DataKey
            var lstEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PedidoAberto));
            DbContextExtensions.GetEntityQueryExpression(lstEntitySearchAdjusted, ref whereConditional, queryParams);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jeSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!jeSql.IsNullOrEmpty())
                    whereConditional = $"{whereConditional}{(whereConditional.IsNullOrEmpty()?"":" And ")}{jeSql}";
            }
            if (whereConditional.IsNullOrEmpty())
                whereConditional = "true";

            // The whereConditional string and its parameters are handed to the business view, and
            // IdChavePedido gives the order Skip and Take page over.
            var lista = PedidoAberto.GetBusinessView(GetEDM(), whereConditional, queryParams.ToArray())
                .OrderBy(e => e.IdChavePedido)
                .Skip(skip)
                .Take(take)
                .Select(entity0 => entity0);
            // The query stays deferred; it runs against the context only when enumerated.
            return lista;
        }
    }
}
