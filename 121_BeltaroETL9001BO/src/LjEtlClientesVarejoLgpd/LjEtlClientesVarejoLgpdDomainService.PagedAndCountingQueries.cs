/*
 * Exposes two client-callable read operations over retail customer data in the POS9531 context.
 * The counting operation turns a serialized list of search criteria into an Entity SQL filter with
 * parameters, applies it to W_ETL_LGPD_CLIENTES_VAREJO and returns the number of matching rows.
 * The paged JSON query hands its criteria, skip and take unchanged to GetPagedClientesVarejo and
 * returns that query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
using System.Transactions;
using System.Linq.Expressions;
using System.Data.Objects;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531 context.
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorization()]
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [Invoke(HasSideEffects=true)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization]
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
        public Int32 GetWEtlLgpdClientesVarejoCounting(String serializedEntitySearch)
        {
            // A null or empty string yields no criteria, so the filter built below stays empty and
            // every row is counted.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityFilter = String.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            // Field names are remapped against WEtlLgpdClientesVarejo before the filter is built,
            // so criteria must name that type's fields.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLgpdClientesVarejo), true);

            // Fills entityFilter and entityParameters, with "it" as the row alias that
            // ObjectQuery.Where uses in Entity SQL.
            entitySearch.GetEntityQueryExpression(ref entityFilter, entityParameters, "", "it", 0);
            // Where needs a predicate, so "true" stands in when no criteria produced one.
            if (entityFilter.IsNullOrEmpty()) { entityFilter = "true"; }

            var query = this.ObjectContext.W_ETL_LGPD_CLIENTES_VAREJO.Where(entityFilter, entityParameters.ToArray());
            var parameterExpression = Expression.Parameter(typeof(W_ETL_LGPD_CLIENTES_VAREJO), "entity");
            // Each row is projected to the constant 1 before Count, so the result is the number of
            // filtered rows.
            return query.Select(Expression.Lambda<Func<W_ETL_LGPD_CLIENTES_VAREJO, Int32>>(Expression.Constant(1, typeof(Int32)), parameterExpression)).Count();
        }




        [ClientesVarejoQueryCustomAuthorizationAuto()]
        [ClientesVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<ClientesVarejo> GetJsonPagedClientesVarejo(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            return GetPagedClientesVarejo(serializedEntitySearch, skip, take);
        }

    }
}
