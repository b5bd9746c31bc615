/*
 * Serves filtered product queries for the domain service. Each paged or counting method takes a
 * serialized list of EntitySearch criteria and deserializes it. It rewrites the criteria's fields
 * for its entity type and turns them into an Entity SQL where clause with parameters, using "true"
 * when no criteria remain. The paged methods pass that clause to the entity's
 * OnSearchingReplacement to build the query, and each Json variant just delegates to its paged
 * twin. The counting methods apply the same clause directly to the context's entity sets, and a
 * private helper narrows a ProdutosModelo query from Field, Operator and Value entries in the
 * search list.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Custom Methods should be coded here
    public partial class BeltaroOmniProdutosDomainService
    {
        /// <summary>
        /// Narrows the ProdutosModelo query passed by ref, so the caller's variable ends up holding
        /// the narrowed query. Criteria are read as consecutive triples in an EntitySearch's
        /// Expressions: a Field entry naming the column, then an Operator entry, then a Value
        /// entry. Only ==, !=, Contains, StartsWith, EndsWith and Like add a Where; any other
        /// operator leaves the query unchanged. The Ignore attribute keeps the method from being
        /// exposed as a domain operation.
        /// </summary>
        [Ignore]
        private void SetProdutosModeloBusinessFilter(ref IQueryable<ProdutosModelo> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if(entitySearchList.Count > 0)
            {
                // Only searches addressed to ProdutosModelo are read; entries for other entities
                // in the same list have no effect here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosModelo"))
                {
                    // Matches the Field entry either by the property name FiltroRep or by the
                    // literal expression text the search may carry for that column; both forms
                    // filter FiltroRep below.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'MODELAGEM=' + PRODUTOS_MODELO.MODELAGEM")))
                    {
                        string property;
                        object right;
                        string opr;
                        int index;

                        // The position of the Field entry is used to read the operator and value
                        // from the two slots right after it.
                        index = entitySearch.Expressions.IndexOf(expression);
                        // Both following slots must exist and be named Operator and Value in that
                        // order; a truncated or reordered triple is skipped instead of raising an
                        // index error.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            opr = entitySearch.Expressions[index + 1].Value.ToString();
                            right = entitySearch.Expressions[index + 2].Value;
                            // A null or empty value adds no condition for this field.
                            if (!right.IsNullOrEmpty())
                            {
                                // Turns a SQL-style Like pattern into a string method. '%ABC%'
                                // becomes Contains("ABC") and '%ABC' becomes EndsWith("ABC").
                                // 'ABC%' or a plain 'ABC' becomes StartsWith("ABC"). Every % is
                                // stripped, including inner ones, so 'A%C' becomes
                                // StartsWith("AC").
                                if (opr == "Like")
                                {
                                    property = right.ToString();
                                    if (property.Right(1) == "%" && property.Left(1) == "%")
                                    {
                                        property = property.Replace("%", "");
                                        opr = "Contains";
                                    }
                                    else if (property.Left(1) == "%")
                                    {
                                        property = property.Replace("%", "");
                                        opr = "EndsWith";
                                    }
                                    else
                                    {
                                        property = property.Replace("%", "");
                                        opr = "StartsWith";
                                    }
                                    right = property;
                                }
                                // Declared inside the loop body, so each Where lambda captures its
                                // own variable. A later iteration cannot alter a predicate already
                                // added, even though the query only runs when it is enumerated.
                                string tmpLocal;

                                // The cast needs the Value entry to hold a string. With == and !=
                                // the value is compared whole, with no wildcard handling.
                                switch (opr)
                                {
                                    case "==":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.FiltroRep == tmpLocal);
                                        break;
                                    case "!=":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.FiltroRep != tmpLocal);
                                        break;
                                    case "Contains":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpLocal));
                                        break;
                                    case "StartsWith":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpLocal));
                                        break;
                                    case "EndsWith":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpLocal));
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple handling for the TabelaRep column, matched by property name or
                    // by its literal table-name text. Both loops read the same search, so a search
                    // naming both columns narrows the query by both conditions together.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_MODELO'")))
                    {
                        string property;
                        object right;
                        string opr;
                        int index;

                        index = entitySearch.Expressions.IndexOf(expression);
                        // The same rule as the FiltroRep loop: operator and value must directly
                        // follow the field.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            opr = entitySearch.Expressions[index + 1].Value.ToString();
                            right = entitySearch.Expressions[index + 2].Value;
                            if (!right.IsNullOrEmpty())
                            {
                                // The same Like translation as above, so '%X%', '%X' and 'X%' map
                                // to Contains, EndsWith and StartsWith.
                                if (opr == "Like")
                                {
                                    property = right.ToString();
                                    if (property.Right(1) == "%" && property.Left(1) == "%")
                                    {
                                        property = property.Replace("%", "");
                                        opr = "Contains";
                                    }
                                    else if (property.Left(1) == "%")
                                    {
                                        property = property.Replace("%", "");
                                        opr = "EndsWith";
                                    }
                                    else
                                    {
                                        property = property.Replace("%", "");
                                        opr = "StartsWith";
                                    }
                                    right = property;
                                }
                                string tmpLocal;

                                switch (opr)
                                {
                                    case "==":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.TabelaRep == tmpLocal);
                                        break;
                                    case "!=":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.TabelaRep != tmpLocal);
                                        break;
                                    case "Contains":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpLocal));
                                        break;
                                    case "StartsWith":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpLocal));
                                        break;
                                    case "EndsWith":
                                        tmpLocal = (string)right;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpLocal));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the same query as GetPagedProdutos. Only the HasSideEffects flag differs, and in
        /// WCF RIA Services that flag decides whether the query can be sent as an HTTP GET or must
        /// be sent as a POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosQueryCustomAuthorization]
        public IQueryable<Produtos> GetJsonPagedProdutos(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedProdutos(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [ProdutosQueryCustomAuthorization]
        public IQueryable<Produtos> GetPagedProdutos(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string gives an empty criteria list instead of being deserialized;
            // otherwise the string must deserialize to a List<EntitySearch>.
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the criteria for the Produtos type before the clause is built. The raw
            // entitySearchList is still what OnSearchingReplacement and OnSearching receive below.
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Produtos), true);
            // Fills whereClause and parameters as outputs, using it as the row alias, which is the
            // default alias ObjectQuery uses for Entity SQL predicates.
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref whereClause, parameters, "", "it", 0);
            // With no criteria the clause would be empty, so the literal true keeps the predicate
            // valid and selects every row.
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }
            // The entity's OnSearchingReplacement builds the base query from the context, the
            // clause, its parameters and the raw criteria.
            IQueryable<Produtos> replacement = Produtos.OnSearchingReplacement(this.ObjectContext, whereClause, parameters, entitySearchList);
            IQueryable<Produtos> query;
            // The identity Select adds no filter or projection.
            query = replacement.Select(entity0 => entity0);
            // Only the Produtos query gets this second hook, which can replace the query through
            // its ref parameter; the ProdutoCores and ProdutosBarra queries stop after the
            // identity Select.
            Produtos.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        /// <summary>
        /// Delegates to GetPagedProdutoCores; the pair differs only in HasSideEffects, as with the
        /// Produtos pair.
        /// </summary>
        [ProdutoCoresQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutoCores> GetJsonPagedProdutoCores(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedProdutoCores(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [ProdutoCoresQueryCustomAuthorization]
        public IQueryable<ProdutoCores> GetPagedProdutoCores(string serializedEntitySearch, int skip, int take)
        {
            // Same pipeline as GetPagedProdutos, typed for ProdutoCores and without the
            // OnSearching step.
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field rewriting here is done for the ProdutoCores type, so the clause names that
            // entity's members.
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutoCores), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref whereClause, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }
            IQueryable<ProdutoCores> replacement = ProdutoCores.OnSearchingReplacement(this.ObjectContext, whereClause, parameters, entitySearchList);
            IQueryable<ProdutoCores> query;
            query = replacement.Select(entity0 => entity0);
            return query;
        }

        /// <summary>
        /// Delegates to GetPagedProdutosBarra; only HasSideEffects differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosBarraQueryCustomAuthorization]
        public IQueryable<ProdutosBarra> GetJsonPagedProdutosBarra(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedProdutosBarra(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [ProdutosBarraQueryCustomAuthorization]
        public IQueryable<ProdutosBarra> GetPagedProdutosBarra(string serializedEntitySearch, int skip, int take)
        {
            // Same pipeline as GetPagedProdutoCores, typed for ProdutosBarra.
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosBarra), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref whereClause, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }
            IQueryable<ProdutosBarra> replacement = ProdutosBarra.OnSearchingReplacement(this.ObjectContext, whereClause, parameters, entitySearchList);
            IQueryable<ProdutosBarra> query;
            query = replacement.Select(entity0 => entity0);
            return query;
        }

        /// <summary>
        /// Counts Produtos rows matching the serialized criteria, building the where clause exactly
        /// as GetPagedProdutos does. The clause runs on the context's PRODUTOS set directly, not
        /// through OnSearchingReplacement or OnSearching.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetProdutosCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Produtos), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref whereClause, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }
            // ObjectQuery.Where parses the clause as Entity SQL over the it alias, with the
            // collected parameters supplied to it. An empty criteria list gives the clause true,
            // so every row is counted.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS> filtered = this.ObjectContext.PRODUTOS.Where(whereClause, parameters.ToArray());
            // Each row is projected to the constant 1 before counting. Count runs the query at
            // once, unlike the paged methods, whose queries stay deferred until enumerated.
            return filtered.Select(entity => 1).Count();
        }

        /// <summary>
        /// Counts ProdutoCores rows with the same clause building, applied straight to the
        /// PRODUTO_CORES set.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetProdutoCoresCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutoCores), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref whereClause, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }
            // The predicate is parsed as Entity SQL against this set, with the it alias the clause
            // builder used.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.PRODUTO_CORES> filtered = this.ObjectContext.PRODUTO_CORES.Where(whereClause, parameters.ToArray());
            return filtered.Select(entity => 1).Count();
        }

        /// <summary>
        /// Counts ProdutosBarra rows with the same clause building, applied straight to the
        /// PRODUTOS_BARRA set.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetProdutosBarraCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosBarra), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref whereClause, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }
            // Filters the set by the built clause, which is true when there are no criteria.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_BARRA> filtered = this.ObjectContext.PRODUTOS_BARRA.Where(whereClause, parameters.ToArray());
            // Returns the number of matching rows, computed when Count runs.
            return filtered.Select(entity => 1).Count();
        }
    }
}
