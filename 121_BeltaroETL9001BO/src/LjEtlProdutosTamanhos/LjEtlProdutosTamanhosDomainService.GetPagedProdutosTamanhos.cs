/*
 * Answers a paged, filtered query over PRODUTOS_TAMANHOS rows. An authorization check runs first,
 * and the IsSecure flag it sets lets later calls on the same service instance skip it. The
 * serialized search is then turned into an Entity SQL condition with parameters. Rows are ordered
 * by GRADE and projected into ProdutosTamanhos objects. SetProdutosTamanhosBusinessFilter,
 * Skip/Take and ProdutosTamanhos.OnSearching then reshape the query in that order, and the
 * deferred query is returned.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System.Transactions;
    using Beltaro.Data;

    /// <summary>
    /// This DomainService class represents the application's access to data for the POS9531 database.
    /// </summary>
    [EnableClientAccess]
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Queries for PRODUTOS_TAMANHOS entities using the specified filter, grouping, ordering and paging values.
        /// </summary>
        /// <param name="serializedEntitySearch"> 
        /// A search expression that selects and sorts the data. The data is grouped by the grouping expression. For more information on these expressions, see Search Expressions.
        /// </param>
        /// <param name="skip"> Number of entities to skip on paging request.
        /// </param>
        /// <param name="take"> Number of entities to take on paging request.
        /// </param>
        /// <returns>A collection of  PRODUTOS_TAMANHOS entities with the filter, grouping and ordering expressions applied. </returns>
        [Query(HasSideEffects = true)]
        [ProdutosTamanhosQueryCustomAuthorization]
        [ProdutosTamanhosQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosTamanhos> GetPagedProdutosTamanhos(string serializedEntitySearch, int skip, int take)
        {
            // Performs authentication and sets the value to "IsSecure" whether the service is authorized.
            AuthorizationResult authorizationResult;
            // The operation name is wrapped in commas before the lookup so only whole names match:
            // "GetPagedProdutosTamanhos" becomes ",GetPagedProdutosTamanhos," and is found, while
            // a fragment like "Get" becomes ",Get," and is not. A match, or a missing context or
            // operation, decides whether the explicit Authorize call below runs.
            if (!IsSecure)
            {
                // Considers as authenticated the methods that do not expose persisted data.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null
                    && (",GetPagedProdutosTamanhos,GetJsonPagedProdutosTamanhos,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // Creates a fresh attribute instance and asks it to authorize this service
                    // directly, separately from the attributes on the method.
                    authorizationResult = new ProdutosTamanhosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A refusal aborts before any query is built, and the client receives the
                        // result's error message.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Stored on the instance so further calls on this service skip the check.
                    IsSecure = true;
                }
            }

            // A null or empty search string yields an empty list, which later produces no filter
            // at all.
            List<EntitySearch> entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty()) { entitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); }
            else { entitySearch = new List<EntitySearch>(); }

            string filterWhere = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the search entries against the ProdutosTamanhos type. The original
            // entitySearch list is still the one passed to the business filter and OnSearching
            // below.
            List<EntitySearch> treatedList_1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosTamanhos), true);

            // Fills filterWhere and parameters by reference. "it" is the Entity SQL alias for the
            // current row used by ObjectQuery.Where.
            treatedList_1.GetEntityQueryExpression(ref filterWhere, parameters, "", "it", 0);
            // With no conditions the string stays empty, so "true" gives Where a valid predicate
            // that matches every row.
            if (filterWhere.IsNullOrEmpty()) { filterWhere = "true"; }

            // Ordering by GRADE before paging gives Skip/Take a defined row order; LINQ to
            // Entities requires a sort before Skip.
            var queryEntityFramework = ObjectContext.PRODUTOS_TAMANHOS.Where(filterWhere, parameters.ToArray()).OrderBy(entity0 => entity0.GRADE);

            // Projection stays part of the deferred SQL query. FiltroRep carries the row key, so
            // GRADE "A1" gives "GRADE=A1". TabelaRep is the same constant for every row.
            var result0 = queryEntityFramework.Select(entity0 => new ProdutosTamanhos
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
              , Grade = entity0.GRADE
              , GradeBase = entity0.GRADE_BASE
              , NumeroQuebras = entity0.NUMERO_QUEBRAS
              , NumeroTamanhos = entity0.NUMERO_TAMANHOS
              , Quebra1 = entity0.QUEBRA_1
              , Quebra2 = entity0.QUEBRA_2
              , Quebra3 = entity0.QUEBRA_3
              , Quebra4 = entity0.QUEBRA_4
              , Quebra5 = entity0.QUEBRA_5
              , Tamanho1 = entity0.TAMANHO_1
              , Tamanho10 = entity0.TAMANHO_10
              , Tamanho11 = entity0.TAMANHO_11
              , Tamanho12 = entity0.TAMANHO_12
              , Tamanho13 = entity0.TAMANHO_13
              , Tamanho14 = entity0.TAMANHO_14
              , Tamanho15 = entity0.TAMANHO_15
              , Tamanho16 = entity0.TAMANHO_16
              , Tamanho17 = entity0.TAMANHO_17
              , Tamanho18 = entity0.TAMANHO_18
              , Tamanho19 = entity0.TAMANHO_19
              , Tamanho2 = entity0.TAMANHO_2
              , Tamanho20 = entity0.TAMANHO_20
              , Tamanho21 = entity0.TAMANHO_21
              , Tamanho22 = entity0.TAMANHO_22
              , Tamanho23 = entity0.TAMANHO_23
              , Tamanho24 = entity0.TAMANHO_24
              , Tamanho25 = entity0.TAMANHO_25
              , Tamanho26 = entity0.TAMANHO_26
              , Tamanho27 = entity0.TAMANHO_27
              , Tamanho28 = entity0.TAMANHO_28
              , Tamanho29 = entity0.TAMANHO_29
              , Tamanho3 = entity0.TAMANHO_3
              , Tamanho30 = entity0.TAMANHO_30
              , Tamanho31 = entity0.TAMANHO_31
              , Tamanho32 = entity0.TAMANHO_32
              , Tamanho33 = entity0.TAMANHO_33
              , Tamanho34 = entity0.TAMANHO_34
              , Tamanho35 = entity0.TAMANHO_35
              , Tamanho36 = entity0.TAMANHO_36
              , Tamanho37 = entity0.TAMANHO_37
              , Tamanho38 = entity0.TAMANHO_38
              , Tamanho39 = entity0.TAMANHO_39
              , Tamanho4 = entity0.TAMANHO_4
              , Tamanho40 = entity0.TAMANHO_40
              , Tamanho41 = entity0.TAMANHO_41
              , Tamanho42 = entity0.TAMANHO_42
              , Tamanho43 = entity0.TAMANHO_43
              , Tamanho44 = entity0.TAMANHO_44
              , Tamanho45 = entity0.TAMANHO_45
              , Tamanho46 = entity0.TAMANHO_46
              , Tamanho47 = entity0.TAMANHO_47
              , Tamanho48 = entity0.TAMANHO_48
              , Tamanho5 = entity0.TAMANHO_5
              , Tamanho6 = entity0.TAMANHO_6
              , Tamanho7 = entity0.TAMANHO_7
              , Tamanho8 = entity0.TAMANHO_8
              , Tamanho9 = entity0.TAMANHO_9
              , TamanhosDigitados = entity0.TAMANHOS_DIGITADOS
              , FiltroRep = ("GRADE=" + entity0.GRADE)
              , TabelaRep = "PRODUTOS_TAMANHOS"
            });


            // Held in an explicitly typed variable so it can be passed by ref to the hooks below.
            IQueryable<ProdutosTamanhos> result = result0;
            // Runs before paging, so the business filter narrows the full ordered set and pages
            // count only the rows it keeps.
            SetProdutosTamanhosBusinessFilter(ref result, entitySearch);
            // For example, skip 20 and take 10 return the 21st to 30th rows of the ordered,
            // filtered set.
            result = result.Skip(skip).Take(take);

            // Called after paging, so any change it makes to result applies to the already paged
            // query.
            ProdutosTamanhos.OnSearching(ref result, true, entitySearch);

            return result;
        }
    }
}
