/*
 * Serves filtered, read-only queries over fiscal entry tables to domain-service clients. Each
 * query method turns a serialized list of search conditions into an Entity SQL where clause with
 * parameters and runs it against an entity set. It then projects each row into a flat client type.
 * Every query has a Json-named twin that only forwards to it, and both share the instance flag
 * IsSecure, which lets the authorization check run at most once per service instance.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Tools;

    #region *** LjEtlEntradas *** entity

    /// <summary>
    /// Extended class - [LjEtlEntradas] entity
    /// </summary>
    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// This wrapper is marked without side effects while its target is marked with them, so
        /// clients can reach the same query by either marking.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LjEntFiscalItemQueryCustomAuthorization]
        [LjEntFiscalItemQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscalItem> GetJsonLjEntFiscalItemByEntitySearch(String serializedEntitySearch)
        {
            // The forwarded call keeps this operation's name in ServiceContext, and that name is
            // on the target's list, so the target skips its own authorization check.
            return GetLjEntFiscalItemByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// [GetLjEntFiscalItemByEntitySearch] query
        ///</summary>
        ///<param name="serializedEntitySearch"></param>
        [QueryAttribute(HasSideEffects = true)]
        [LjEntFiscalItemQueryCustomAuthorization]
        [LjEntFiscalItemQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscalItem> GetLjEntFiscalItemByEntitySearch(String serializedEntitySearch)
        {
            // Only assigned and read inside the manual check below.
            AuthorizationResult result;
            // Once IsSecure is true on this instance, no query in it runs the manual check again.
            if (!IsSecure)
            {
                // The names are wrapped in commas so that only an exact match counts:
                // ",GetLjEntFiscalItemByEntitySearch," is found, but a name that is only part of
                // one, such as "LjEntFiscalItem", becomes ",LjEntFiscalItem," and is not. A
                // missing context, or a call from any other operation, falls through to the manual
                // check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                      || !",GetLjEntFiscalItemByEntitySearch,GetJsonLjEntFiscalItemByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Builds the authorization attribute by hand and runs it against this service,
                    // because the attribute on the method is not checked when it is reached from
                    // another operation.
                    result = new LjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denial stops the query with the attribute's message; success marks the
                    // whole instance as secure.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }

            // A null or empty string gives an empty condition list, which later yields no where
            // clause and so matches every row.
            List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();

            // Rewrites the search fields against the LjEntFiscalItem type before they are turned
            // into an expression.
            var newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearch, typeof(LjEntFiscalItem), true);

            // Fills whereClause and the parameter list together; the clause names parameters whose
            // values travel separately rather than inside the text.
            newEntitySearch.GetEntityQueryExpression(ref whereClause, parameters);

            // Entity SQL needs a predicate, so an empty filter becomes the literal true, which
            // keeps every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The string overload of Where is the Entity SQL builder method on ObjectQuery; the
            // cast restores the ObjectQuery type for the projection.
            var query = ObjectContext.LJ_ENT_FISCAL_ITEM.Where(whereClause, parameters.ToArray()) as ObjectQuery<POS9531.EDM.LJ_ENT_FISCAL_ITEM>;
            // Building the projection does not run the query; it executes only when the returned
            // IQueryable is enumerated, so callers can still add sorting or paging that reaches
            // the database.
            var entityQuery =
                     from entity0 in query

           select new LjEntFiscalItem {
              // Each client property is copied by hand from its column, so a column added to the
              // client type stays empty until a line is added here.
              CodigoItem = entity0.CODIGO_ITEM, 
              IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, 
              ItemImpressao = entity0.ITEM_IMPRESSAO, 
              NfEntrada = entity0.NF_ENTRADA, 
              NomeClifor = entity0.NOME_CLIFOR, 
              QtdeItem = entity0.QTDE_ITEM, 
              SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
              SubItemTamanho = entity0.SUB_ITEM_TAMANHO
         	};

            // Returns a composed, not yet executed query.
            return entityQuery;
        }


        /// <summary>
        /// Same forwarding pattern as above, for the tax rows of an entry.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LjEntFiscalImpostoQueryCustomAuthorization]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscalImposto> GetJsonLjEntFiscalImpostoByEntitySearch(String serializedEntitySearch)
        {
            return GetLjEntFiscalImpostoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// [GetLjEntFiscalImpostoByEntitySearch] query
        ///</summary>
        ///<param name="serializedEntitySearch"></param>
        [QueryAttribute(HasSideEffects = true)]
        [LjEntFiscalImpostoQueryCustomAuthorization]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImpostoByEntitySearch(String serializedEntitySearch)
        {
            // Same once-per-instance authorization as the item query, but using the tax attribute
            // and the tax operation names.
            AuthorizationResult result;
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                      || !",GetLjEntFiscalImpostoByEntitySearch,GetJsonLjEntFiscalImpostoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    result = new LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }

            // An empty or null input again yields an unfiltered query.
            List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();

            // Search fields are rewritten against LjEntFiscalImposto here, so conditions are
            // resolved for the tax type and not the item type.
            var newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearch, typeof(LjEntFiscalImposto), true);

            newEntitySearch.GetEntityQueryExpression(ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Filters LJ_ENT_FISCAL_IMPOSTO with the same Entity SQL where clause and parameter
            // approach.
            var query = ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(whereClause, parameters.ToArray()) as ObjectQuery<POS9531.EDM.LJ_ENT_FISCAL_IMPOSTO>;
            var entityQuery =
                     from entity0 in query

           select new LjEntFiscalImposto {
              // Only the columns listed here reach the client; any other column of the table is
              // left out.
              AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, 
              AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO, 
              BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO, 
              IdImposto = entity0.ID_IMPOSTO, 
              Incidencia = entity0.INCIDENCIA, 
              ItemImpressao = entity0.ITEM_IMPRESSAO, 
              NfEntrada = entity0.NF_ENTRADA, 
              NomeClifor = entity0.NOME_CLIFOR, 
              SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
              SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
              TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO, 
              ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO
         	};

            return entityQuery;
        }


        /// <summary>
        /// Forwards to the header query; the attribute order differs from the other wrappers, but
        /// the same three attributes apply.
        /// </summary>
        [LjEntFiscalQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscal> GetJsonLjEntFiscalByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetLjEntFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// [GetLjEntFiscalByEntitySearchNoAssociations] query
        ///</summary>
        ///<param name="serializedEntitySearch"></param>
        [QueryAttribute(HasSideEffects = true)]
        [LjEntFiscalQueryCustomAuthorization]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscal> GetLjEntFiscalByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            AuthorizationResult result;
            if (!IsSecure)
            {
                // Only these two header operation names skip the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                      || !",GetLjEntFiscalByEntitySearchNoAssociations,GetJsonLjEntFiscalByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    result = new LjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }

            List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();

            var newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearch, typeof(LjEntFiscal), true);

            newEntitySearch.GetEntityQueryExpression(ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Header rows come from LJ_ENT_FISCAL, filtered in the same way as the item and tax
            // queries.
            var query = ObjectContext.LJ_ENT_FISCAL.Where(whereClause, parameters.ToArray()) as ObjectQuery<POS9531.EDM.LJ_ENT_FISCAL>;
            var entityQuery =
                     from entity0 in query

           select new LjEntFiscal {
              // Only these five header columns are projected; the query returns no related item or
              // tax rows.
              AgrupamentoItens = entity0.AGRUPAMENTO_ITENS, 
              NfEntrada = entity0.NF_ENTRADA, 
              NomeClifor = entity0.NOME_CLIFOR, 
              Recebimento = entity0.RECEBIMENTO, 
              SerieNfEntrada = entity0.SERIE_NF_ENTRADA
         	};

            return entityQuery;
        }

        /// <summary>
        /// Forwards to the item query without associations, so that operation's name must be on
        /// that query's allowed list for the manual check to be skipped.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LjEntFiscalItemQueryCustomAuthorization]
        [LjEntFiscalItemQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscalItem> GetJsonLjEntFiscalItemByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetLjEntFiscalItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }

    #endregion

}
