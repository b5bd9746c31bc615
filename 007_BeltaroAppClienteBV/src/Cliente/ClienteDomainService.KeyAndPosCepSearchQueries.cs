/*
 * Looks up single rows by key and runs filtered address (CEP) queries. The key lookups build a
 * one-entity filter list in memory, serialize it to a string and pass it to the matching
 * ByEntitySearchNoAssociations query, taking the first result. The two PosCep queries go the other
 * way. They deserialize the filter list, apply excluded filters, rename fields, and build a
 * predicate string and its parameter list. An optional second expression is joined to that
 * predicate with "And", and POS_CEP rows are projected into PosCep.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.IO.Compression;
using System.Linq;
using System.Linq.Dynamic;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using System.Net.Http;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Entities = Beltaro.Entities;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using System.Collections.Concurrent;

namespace Beltaro.AppCliente.BV.Cliente
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewClienteDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ClienteDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Methods

        [Ignore()]
        public LjvParametro GetLjvParametroByKey(int idParametro)
        {
            // The filter is a flat sequence of Field, Operator and Value entries, so these three
            // entries read as IdParametro == idParametro.
            List<EntitySearch> entitysearch = new List<EntitySearch>();
            EntitySearch esearch = new EntitySearch("LjvParametro");

            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdParametro"));
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idParametro));
            entitysearch.Add(esearch);
            
            // The search methods take a serialized string rather than the list, so the filter is
            // serialized here and deserialized again inside the search.
            string entitySearchString = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitysearch);
            // Gives the first match, or the default value when no row matches.
            return GetLjvParametroByEntitySearchNoAssociations(entitySearchString, string.Empty).Select(r => r).FirstOrDefault();
        }

        [Ignore()]
        public ClienteEndereco GetClienteEnderecoByKey(string codigoPfj, string itemEndereco)
        {
            List<EntitySearch> entitysearch = new List<EntitySearch>();
            EntitySearch esearch = new EntitySearch("ClienteEndereco");

            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoPfj"));
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoPfj));
            // The Condition entry joins the two Field/Operator/Value triples, so a row must match
            // both CodigoPfj and ItemEndereco.
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "ItemEndereco"));
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, itemEndereco));
            entitysearch.Add(esearch);

            string entitySearchString = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitysearch);
            return GetClienteEnderecoByEntitySearchNoAssociations(entitySearchString, string.Empty).Select(r => r).FirstOrDefault();
        }

        [Ignore()]
        public IQueryable<PosCep> GetPosCepByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch;
            // A null or empty string gives an empty filter list, which produces no predicate and
            // therefore returns every row.
            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<Beltaro.Tools.EntitySearch>();
            else
                entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();

            // The excluded filters from GetExcludedFilters are applied to the list before anything
            // is translated.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are rewritten against the PosCep type, and only this rewritten list is
            // passed to the query builder below.
            List<Beltaro.Tools.EntitySearch> transEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosCep), true);

            // Fills query through ref and adds the matching values to listParameters. The same
            // list is used for the second expression, so both parts share one parameter array.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(transEntitySearch, ref query, listParameters);
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                string transExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, listParameters);
                // "And" is inserted only when a predicate already exists. For example, query "A"
                // with expression "B" becomes "A And B", while an empty query becomes just "B".
                if (!string.IsNullOrEmpty(transExpression) && transExpression != null)
                    query += (string.IsNullOrEmpty(query) ? "" : " And ") + transExpression;
            }
            // The dynamic Where call needs some expression, so an empty filter falls back to
            // "true", which matches every row.
            if (string.IsNullOrEmpty(query))
                query = "true";
            // The string predicate is parsed by the Dynamic LINQ Where, and the parameter array
            // supplies the values it refers to.
            IQueryable<Beltaro.POSConector.BM.POS_CEP> entities = DbContext.POS_CEP.Where(query, listParameters.ToArray());
            // Column names differ from property names: LOCALIDADE maps to Municipio and
            // TIPO_LOGRADOURO to LxTipoLogradouroName. The result stays an IQueryable, so callers
            // can still add operators before it runs.
            return entities.Select(entity0 => new PosCep()
            {
                Bairro = entity0.BAIRRO,
				Cep = entity0.CEP,
				Municipio = entity0.LOCALIDADE,
				Logradouro = entity0.LOGRADOURO,
				LxTipoLogradouroName = entity0.TIPO_LOGRADOURO,
				Uf = entity0.UF,
				Complemento = entity0.COMPLEMENTO
			});
        }
        
        /// <summary>
        /// Has the same body as GetPosCepByEntitySearch, so any change to filtering or to the
        /// column mapping must be made in both methods.
        /// </summary>
        [Ignore()]
        public IQueryable<PosCep> GetPosCepByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch;
            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<Beltaro.Tools.EntitySearch>();
            else
                entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> transEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosCep), true);

            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(transEntitySearch, ref query, listParameters);
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                string transExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, listParameters);
                // The same joining rule as in GetPosCepByEntitySearch applies here: "And" is added
                // only when the field filters already produced a predicate.
                if (!string.IsNullOrEmpty(transExpression) && transExpression != null)
                    query += (string.IsNullOrEmpty(query) ? "" : " And ") + transExpression;
            }
            if (string.IsNullOrEmpty(query))
                query = "true";
            IQueryable<Beltaro.POSConector.BM.POS_CEP> entities = DbContext.POS_CEP.Where(query, listParameters.ToArray());
            // Uses the same column-to-property mapping as the method above.
            return entities.Select(entity0 => new PosCep()
                {
                    Bairro = entity0.BAIRRO,
				    Cep = entity0.CEP,
				    Municipio = entity0.LOCALIDADE,
				    Logradouro = entity0.LOGRADOURO,
				    LxTipoLogradouroName = entity0.TIPO_LOGRADOURO,
				    Uf = entity0.UF,
				    Complemento = entity0.COMPLEMENTO
			    });
        }
        #endregion
    }
}
