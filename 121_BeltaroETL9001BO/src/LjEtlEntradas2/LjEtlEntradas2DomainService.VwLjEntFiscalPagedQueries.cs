/*
 * Exposes paged, filtered reads of three fiscal-entry views through the partial domain service.
 * Each Paged method first runs a manual authorization check unless the service is already marked
 * secure. It then deserializes a search list into an Entity SQL predicate with parameters, orders
 * the view for stable paging, and projects the rows into DTOs. The header query also applies a
 * business filter before paging and an OnSearching hook after it. The Json variants only forward
 * their arguments to the matching Paged method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Runs the header-view search: authorization, predicate building, ordering, projection,
        /// business filter, paging, then the entity's OnSearching hook, in that order.
        /// </summary>
        [VwLjEntFiscalQueryCustomAuthorization]
        [VwLjEntFiscalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscal> GetPagedVwLjEntFiscal(String serializedEntitySearch, int skip, int take)
        {
            // The manual check runs only while IsSecure is false; once it passes, IsSecure is set
            // and later calls on this instance skip it.
            switch (this.IsSecure)
            {
                case false:
                    // Wrapping both sides in commas forces a whole-name match. For example, an
                    // operation named "PagedVwLjEntFiscal" becomes ",PagedVwLjEntFiscal,", which
                    // is not found because the list holds ",GetPagedVwLjEntFiscal,". A missing
                    // context or a name outside the list forces the manual check.
                    if ((this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetPagedVwLjEntFiscal,GetJsonPagedVwLjEntFiscal,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        // The Auto attribute is created and invoked directly, so the same rule
                        // applies when the method is reached outside the two listed operations.
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new VwLjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        {
                            throw new DomainException(result.ErrorMessage);
                        }
                        this.IsSecure = true;
                    }
                    break;
            }

            // A null or empty search string gives an empty list, which yields no predicate and so
            // falls back to "true" below.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String expressionWhere = string.Empty;
            List<ObjectParameter> listObjectParameters = new List<ObjectParameter>();
            // The mapped copy only drives predicate building. The original entitySearch is still
            // what the business filter and OnSearching receive.
            List<EntitySearch> fixEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwLjEntFiscal), true);

            // Fills expressionWhere and appends ObjectParameter values in place, so the parameter
            // array passed to Where must come from this same list.
            ObjectContextExtensions.GetEntityQueryExpression(fixEntitySearch, ref expressionWhere, listObjectParameters);

            if (expressionWhere.IsNullOrEmpty())
            {
                // The string-predicate Where needs a non-empty expression, and the literal true
                // keeps every row.
                expressionWhere = "true";
            }



            IQueryable<VwLjEntFiscal> results;
            // Ordering by the full key set comes before Skip/Take because LINQ to Entities needs
            // an ordered source to page. The order also keeps page boundaries stable between
            // calls.
            var dado = ObjectContext.VW_LJ_ENT_FISCAL.Where(expressionWhere, listObjectParameters.ToArray())
                             .OrderBy(entity0 => entity0.FILIAL)
                             .ThenBy(entity0 => entity0.NF_ENTRADA)
                             .ThenBy(entity0 => entity0.NOME_CLIFOR)
                             .ThenBy(entity0 => entity0.RECEBIMENTO)
                             .ThenBy(entity0 => entity0.SERIE_NF_ENTRADA)
                             .Select(entity0 => new VwLjEntFiscal()
                                                                          {
                                                                              AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                                                                              Filial = entity0.FILIAL,
                                                                              NfEntrada = entity0.NF_ENTRADA,
                                                                              NomeClifor = entity0.NOME_CLIFOR,
                                                                              Recebimento = entity0.RECEBIMENTO,
                                                                              SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                                                                              FiltroRep = ("NF_ENTRADA=" + entity0.NF_ENTRADA + "{#}NOME_CLIFOR=" + EntityFunctions.Left(entity0.NOME_CLIFOR + "                         ", 25) + "{#}SERIE_NF_ENTRADA=" + entity0.SERIE_NF_ENTRADA),
                                                                              TabelaRep = "ENTRADAS"
                                                                          }
                                                   );
            results = dado;
            // Applied before Skip/Take so the extra filtering decides which rows make up a page
            // rather than thinning an already-cut page.
            this.SetVwLjEntFiscalBusinessFilter(ref results,entitySearch);
            // Paging happens after all filters; for example skip 40, take 20 returns rows 41 to 60
            // of the filtered, ordered set.
            results = results.Skip(skip).Take(take);

            // Receives the already-paged query, so any change it makes applies within the current
            // page only.
            VwLjEntFiscal.OnSearching(ref results, true, entitySearch);




            return results;
        }
        
        /// <summary>
        /// Forwards to the Paged method with identical arguments. The authorization check there
        /// accepts this name too, so it does not repeat the manual check.
        /// </summary>
        [VwLjEntFiscalItemQueryCustomAuthorization]
        [VwLjEntFiscalItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VwLjEntFiscalItem> GetJsonPagedVwLjEntFiscalItem(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedVwLjEntFiscalItem(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Follows the same authorization and predicate steps as the header query, but applies
        /// Skip/Take directly in the projection chain, with no business filter or OnSearching call.
        /// </summary>
        [VwLjEntFiscalItemQueryCustomAuthorization]
        [VwLjEntFiscalItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscalItem> GetPagedVwLjEntFiscalItem(String serializedEntitySearch, int skip, int take)
        {
            switch (this.IsSecure)
            {
                case false:
                    // Same whole-name comma match as the header query, with the item operation
                    // names.
                    if ((this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetPagedVwLjEntFiscalItem,GetJsonPagedVwLjEntFiscalItem,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        {
                            throw new DomainException(result.ErrorMessage);
                        }
                        this.IsSecure = true;
                    }
                    break;
            }

            // An empty or null search again means no filter and the "true" predicate.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String expressionWhere = string.Empty;
            List<ObjectParameter> listObjectParameters = new List<ObjectParameter>();
            List<EntitySearch> fixEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwLjEntFiscalItem), true);

            ObjectContextExtensions.GetEntityQueryExpression(fixEntitySearch, ref expressionWhere, listObjectParameters);

            if (expressionWhere.IsNullOrEmpty())
            {
                expressionWhere = "true";
            }



            IQueryable<VwLjEntFiscalItem> results;
            // The seven ordering keys give a deterministic row order, which Skip requires in LINQ
            // to Entities.
            var dado = ObjectContext.VW_LJ_ENT_FISCAL_ITEM.Where(expressionWhere, listObjectParameters.ToArray())
                             .OrderBy(entity0 => entity0.CODIGO_ITEM)
                             .ThenBy(entity0 => entity0.COR_PRODUTO)
                             .ThenBy(entity0 => entity0.ITEM_IMPRESSAO)
                             .ThenBy(entity0 => entity0.NF_ENTRADA)
                             .ThenBy(entity0 => entity0.NOME_CLIFOR)
                             .ThenBy(entity0 => entity0.SERIE_NF_ENTRADA)
                             .ThenBy(entity0 => entity0.SUB_ITEM_TAMANHO)
                             .Select(entity0 => new VwLjEntFiscalItem()
                                                                              {
                                                                                  CodigoItem = entity0.CODIGO_ITEM,
                                                                                  CorProduto = entity0.COR_PRODUTO,
                                                                                  Custo1 = entity0.CUSTO1,
                                                                                  Custo2 = entity0.CUSTO2,
                                                                                  Custo3 = entity0.CUSTO3,
                                                                                  Custo4 = entity0.CUSTO4,
                                                                                  IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                                                                                  ItemImpressao = entity0.ITEM_IMPRESSAO,
                                                                                  NfEntrada = entity0.NF_ENTRADA,
                                                                                  NomeClifor = entity0.NOME_CLIFOR,
                                                                                  QtdeItem = entity0.QTDE_ITEM,
                                                                                  SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                                                                                  SubItemTamanho = entity0.SUB_ITEM_TAMANHO
                                                                              }
                                                   ).Skip(skip).Take(take);
            // The composed query is returned unexecuted; it runs when the caller enumerates it.
            results = dado;
            return results;
        }
        /// <summary>
        /// Passes the arguments unchanged to GetPagedVwLjEntFiscalImposto and returns its query as
        /// is.
        /// </summary>
        [VwLjEntFiscalImpostoQueryCustomAuthorization]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VwLjEntFiscalImposto> GetJsonPagedVwLjEntFiscalImposto(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedVwLjEntFiscalImposto(serializedEntitySearch, skip, take);
        }
    }
}
