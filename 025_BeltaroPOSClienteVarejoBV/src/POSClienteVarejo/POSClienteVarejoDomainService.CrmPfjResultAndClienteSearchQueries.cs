/*
 * Builds filtered queries over the retail-customer table for domain-service searches. Each Cliente
 * search deserializes a list of EntitySearch filters, adjusts it against the excluded filters,
 * maps field names to data keys, and turns the result into an Entity SQL where clause with
 * parameters. An optional JSON expression is translated through the EDM and joined to that clause
 * with And. The combined clause filters CLIENTES_VAREJO, and each row is projected into a Cliente
 * carrying its branch. Cliente.OnSearching may then reshape the query before it is returned. The
 * two Cliente methods differ only in the flag passed to OnSearching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    // Implements application logic using the ConectorPOS context.
    public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore comes from the RIA Services server namespace, which keeps the method out of the
        /// operations the domain service exposes.
        /// </summary>
        [Ignore()]
        public IEnumerable<CrmPfjResult> GetCrmPfjResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Null or empty serialized text gives an empty filter list instead of being passed to
            // the deserializer.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<CrmPfjResult> result = new List<CrmPfjResult>();

            return (result);

        }

        [Ignore()]
        public IEnumerable<CrmPfjResult> GetCrmPfjResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<CrmPfjResult> result = new List<CrmPfjResult>();
            return (result);
        }

        /// <summary>
        /// Returns an IQueryable, so nothing reaches the database until the caller enumerates it,
        /// possibly after adding its own operators.
        /// </summary>
        [Ignore()]
        public IQueryable<Cliente> GetClienteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The clause text and the parameter list are filled in place by the steps below. The
            // JSON translation adds its parameters to the same list, so the final Where receives
            // every parameter the clause refers to.
            string queryClause = String.Empty;
            var entitySqlParameters = new List<ObjectParameter>();
            // Excluded filters are handled before field names are mapped. The same list object is
            // later handed to OnSearching.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var searchFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Cliente), true);
            DbContextExtensions.GetEntityQueryExpression(searchFilters, ref queryClause, entitySqlParameters);

            // Joining example: a filter clause A and a JSON clause B give "A And B". With no
            // filter clause, B stands alone. If the JSON translates to an empty string, the filter
            // clause is left unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string whereString = GetEDM().JExpressionToEntitySql(jEntitySearch, entitySqlParameters);
                if (!whereString.IsNullOrEmpty())
                    queryClause += (queryClause.IsNullOrEmpty() ? "" : " And ") + whereString;
            }

            // With no filters and no JSON condition, "true" gives Where a valid predicate that
            // matches every row.
            if (queryClause.IsNullOrEmpty())
                queryClause = "true";
            // Filial is read through the FILIAIS navigation of each row. The projection is part of
            // the query, so it runs in the database, not in memory.
            IQueryable<Cliente> result = from cliente in DbContext.CLIENTES_VAREJO.Where(queryClause, entitySqlParameters.ToArray())
                                         let filial = cliente.FILIAIS
                                         select new Cliente()
                                         {
                                             Celular = cliente.CELULAR,
                                             CnpjCpf = cliente.CPF_CGC,
                                             CodigoPfj = cliente.CODIGO_CLIENTE,
                                             Filial = filial.FILIAL,
                                             RazaoSocialNomeCompleto = cliente.CLIENTE_VAREJO,
                                             RgIe = cliente.RG_IE,
                                             Status = cliente.STATUS,
                                             Telefone = cliente.TELEFONE
                                         };

            // Passes false here. The NoAssociations variant below is identical except that it
            // passes true.
            Cliente.OnSearching(ref result, false, entitySearch);

            return (result);
        }

        [Ignore()]
        public IQueryable<Cliente> GetClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline as GetClienteByEntitySearch. Only the OnSearching flag differs.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryClause = String.Empty;
            var entitySqlParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var searchFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Cliente), true);
            DbContextExtensions.GetEntityQueryExpression(searchFilters, ref queryClause, entitySqlParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string whereString = GetEDM().JExpressionToEntitySql(jEntitySearch, entitySqlParameters);
                if (!whereString.IsNullOrEmpty())
                    queryClause += (queryClause.IsNullOrEmpty() ? "" : " And ") + whereString;
            }

            if (queryClause.IsNullOrEmpty())
                queryClause = "true";
            IQueryable<Cliente> result = from cliente in DbContext.CLIENTES_VAREJO.Where(queryClause, entitySqlParameters.ToArray())
                                         let filial = cliente.FILIAIS
                                         select new Cliente()
                                         {
                                             Celular = cliente.CELULAR,
                                             CnpjCpf = cliente.CPF_CGC,
                                             CodigoPfj = cliente.CODIGO_CLIENTE,
                                             Filial = filial.FILIAL,
                                             RazaoSocialNomeCompleto = cliente.CLIENTE_VAREJO,
                                             RgIe = cliente.RG_IE,
                                             Status = cliente.STATUS,
                                             Telefone = cliente.TELEFONE
                                         };

            // The true flag is the only difference from GetClienteByEntitySearch.
            Cliente.OnSearching(ref result, true, entitySearch);

            return (result);
        }

    }
}
