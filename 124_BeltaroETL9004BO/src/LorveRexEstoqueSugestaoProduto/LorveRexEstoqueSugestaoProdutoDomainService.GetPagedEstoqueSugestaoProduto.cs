/*
 * Serves one page of rows from the ESTOQUE_SUGESTAO_PRODUTO table as EstoqueSugestaoProduto
 * objects, after an authorization check. Search criteria arrive as a serialized list of
 * EntitySearch and are turned into an Entity SQL predicate with matching ObjectParameter values.
 * The rows are then ordered on five key columns and projected, and each row gets a FiltroRep key
 * string. The result passes through a business-filter hook, then Skip/Take, then the OnSearching
 * hook. The IsSecure flag on the service instance is shared state: once it is set, later calls on
 * the same instance skip the manual authorization check.
 */
#region Bibliotecas

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

#endregion

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region EstoqueSugestaoProduto

        /// <summary>
        /// HasSideEffects = true in WCF RIA Services makes the client send this query with POST
        /// instead of GET. The two authorization attributes stay on the method in addition to the
        /// manual check in the body.
        /// </summary>
        [EstoqueSugestaoProdutoQueryCustomAuthorization()]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoProduto> GetPagedEstoqueSugestaoProduto(string serializedEntitySearch, int skip, int take)
        {
            // The manual check runs at most until it succeeds once per service instance, because a
            // passing check sets IsSecure to true.
            if (!this.IsSecure)
            {
                // The names are wrapped in commas so that only an exact operation name matches,
                // not a substring. For example, the name GetPagedEstoqueSugestaoProduto becomes
                // ",GetPagedEstoqueSugestaoProduto,", which is found, so the check is skipped. A
                // missing authorization context, service context or operation forces the check.
                // When the check is skipped, IsSecure stays false.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedEstoqueSugestaoProduto,GetJsonPagedEstoqueSugestaoProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A fresh attribute instance is evaluated against this service. Only
                    // AuthorizationResult.Allowed lets execution continue.
                    var authorizationResult = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any other result stops the query by raising a DomainException that carries
                    // the result's error message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Set only after an explicit Allowed result, so later calls on this instance
                    // skip the check.
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields an empty criteria list. That leaves the generated
            // filter empty, and the fallback below turns it into "true", so all rows are returned.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The filter is filled in through a ref parameter by the expression builder. The empty
            // start lets the emptiness test below detect that there were no criteria.
            var filter = string.Empty;
            // Collects one ObjectParameter for each value the builder references, so values are
            // passed as parameters and not pasted into the Entity SQL text.
            var parameters = new List<ObjectParameter>();

            // Only this converted copy feeds the Entity SQL builder. The business filter and
            // OnSearching still receive the unconverted entitySearch.
            var tempEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueSugestaoProduto), true);

            // "it" is the Entity SQL alias that ObjectQuery.Where uses for the current row, so the
            // generated predicate must refer to columns through that alias.
            ObjectContextExtensions.GetEntityQueryExpression(tempEntitySearch, ref filter, parameters, "", "it", 0);

            // ObjectQuery.Where needs a non-empty predicate string. "true" matches every row when
            // no criteria were given.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The five ordering columns are the same ones encoded in FiltroRep, which gives
            // Skip/Take a repeatable order. FiltroRep joins those fields with "{#}". FILIAL is
            // padded with 25 spaces and cut to 25 characters by EntityFunctions.Left, so a longer
            // FILIAL is truncated. For example, COR_PRODUTO "01", FILIAL "LOJA1", FILIAL_DESTINO
            // "LOJA2", PRODUTO "P1" and SUGESTAO_TRANSFERENCIA 7 give
            // "COR_PRODUTO=01{#}FILIAL=LOJA1" followed by 20 spaces, then
            // "{#}FILIAL_DESTINO=LOJA2{#}PRODUTO=P1{#}SUGESTAO_TRANSFERENCIA=7".
            var query = this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.Where(filter, parameters.ToArray())
                                                                   .OrderBy(entity => entity.COR_PRODUTO)
                                                                   .ThenBy(entity => entity.FILIAL)
                                                                   .ThenBy(entity => entity.FILIAL_DESTINO)
                                                                   .ThenBy(entity => entity.PRODUTO)
                                                                   .ThenBy(entity => entity.SUGESTAO_TRANSFERENCIA)
                                                                   .Select(entity => new EstoqueSugestaoProduto
                                                                                              {
                                                                                                  CorProduto = entity.COR_PRODUTO,
                                                                                                  DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                                                                  Filial = entity.FILIAL,
                                                                                                  FilialDestino = entity.FILIAL_DESTINO,
                                                                                                  Produto = entity.PRODUTO,
                                                                                                  Qtde = entity.QTDE,
                                                                                                  Sa1 = entity.SA_1,
                                                                                                  Sa10 = entity.SA_10,
                                                                                                  Sa11 = entity.SA_11,
                                                                                                  Sa12 = entity.SA_12,
                                                                                                  Sa13 = entity.SA_13,
                                                                                                  Sa14 = entity.SA_14,
                                                                                                  Sa15 = entity.SA_15,
                                                                                                  Sa16 = entity.SA_16,
                                                                                                  Sa17 = entity.SA_17,
                                                                                                  Sa18 = entity.SA_18,
                                                                                                  Sa19 = entity.SA_19,
                                                                                                  Sa2 = entity.SA_2,
                                                                                                  Sa20 = entity.SA_20,
                                                                                                  Sa21 = entity.SA_21,
                                                                                                  Sa22 = entity.SA_22,
                                                                                                  Sa23 = entity.SA_23,
                                                                                                  Sa24 = entity.SA_24,
                                                                                                  Sa25 = entity.SA_25,
                                                                                                  Sa26 = entity.SA_26,
                                                                                                  Sa27 = entity.SA_27,
                                                                                                  Sa28 = entity.SA_28,
                                                                                                  Sa29 = entity.SA_29,
                                                                                                  Sa3 = entity.SA_3,
                                                                                                  Sa30 = entity.SA_30,
                                                                                                  Sa31 = entity.SA_31,
                                                                                                  Sa32 = entity.SA_32,
                                                                                                  Sa33 = entity.SA_33,
                                                                                                  Sa34 = entity.SA_34,
                                                                                                  Sa35 = entity.SA_35,
                                                                                                  Sa36 = entity.SA_36,
                                                                                                  Sa37 = entity.SA_37,
                                                                                                  Sa38 = entity.SA_38,
                                                                                                  Sa39 = entity.SA_39,
                                                                                                  Sa4 = entity.SA_4,
                                                                                                  Sa40 = entity.SA_40,
                                                                                                  Sa41 = entity.SA_41,
                                                                                                  Sa42 = entity.SA_42,
                                                                                                  Sa43 = entity.SA_43,
                                                                                                  Sa44 = entity.SA_44,
                                                                                                  Sa45 = entity.SA_45,
                                                                                                  Sa46 = entity.SA_46,
                                                                                                  Sa47 = entity.SA_47,
                                                                                                  Sa48 = entity.SA_48,
                                                                                                  Sa5 = entity.SA_5,
                                                                                                  Sa6 = entity.SA_6,
                                                                                                  Sa7 = entity.SA_7,
                                                                                                  Sa8 = entity.SA_8,
                                                                                                  Sa9 = entity.SA_9,
                                                                                                  StatusSugestao = entity.STATUS_SUGESTAO,
                                                                                                  SugestaoTransferencia = entity.SUGESTAO_TRANSFERENCIA,

                                                                                                  FiltroRep = "COR_PRODUTO=" + entity.COR_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left(entity.FILIAL + "                         ", 25) + "{#}FILIAL_DESTINO=" + entity.FILIAL_DESTINO + "{#}PRODUTO=" + entity.PRODUTO + "{#}SUGESTAO_TRANSFERENCIA=" + entity.SUGESTAO_TRANSFERENCIA,
                                                                                                  TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO"
                                                                                              });

            // A separate variable lets the ref-based hook swap in a different query without
            // touching the projected query itself.
            var result = query;

            // This receives the query before paging and can replace it through the ref parameter.
            this.SetEstoqueSugestaoProdutoBusinessFilter(ref result, entitySearch);

            // Skip and Take are applied after the projection and the business filter, so paging
            // counts the projected rows it keeps in the order set above.
            result = result.Skip(skip)
                           .Take(take);

            // This hook runs after paging, so it sees and can replace only the paged query. It
            // receives the original criteria list, not the converted one.
            EstoqueSugestaoProduto.OnSearching(ref result, true, entitySearch);

            // The query is returned unexecuted. The database is hit only when the caller
            // enumerates it, and at that point the filter, order, projection, hooks and paging all
            // translate together.
            return result;
        }

        #endregion
    }
}
