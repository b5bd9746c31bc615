namespace Beltaro.AppPedido.BV.Pedido
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The orders the serialized EntitySearch (and the optional JExpression) selects, with their
        /// items, deliveries, promotions and discounts as GetPosPedido gives them; the by-id and
        /// by-example queries run through it. GetPosPedidoByEntitySearchNoAssociations is the same
        /// search without the lists.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedido> GetPosPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string eFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());
            List<EntitySearch> searchListToExecute = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(PosPedido), true);
            DbContextExtensions.GetEntityQueryExpression(searchListToExecute, ref eFilter, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jeFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jeFilter.IsNullOrEmpty()) eFilter += (eFilter.IsNullOrEmpty() ? "" : " And ") + jeFilter;
            }

            if (eFilter.IsNullOrEmpty())
                eFilter = "true";

            // The search selects the order keys; GetPosPedido's projection (its status rule,
            // ordering and lists) is kept for the orders found.
            IQueryable<string> chaves = DbContext.POS_PEDIDO.Where(eFilter, objectParameters.ToArray()).Select(entity0 => entity0.ID_CHAVE_PEDIDO);
            return GetPosPedido().Where(pedido => chaves.Contains(pedido.IdChavePedido));
        }
    }
}
