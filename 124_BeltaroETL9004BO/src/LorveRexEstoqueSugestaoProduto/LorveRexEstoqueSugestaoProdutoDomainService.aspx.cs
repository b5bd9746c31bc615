/*
 * Exposes a WCF RIA Services query that returns ESTOQUE_SUGESTAO_PRODUTO rows as
 * EstoqueSugestaoProduto objects, filtered by a serialized list of EntitySearch conditions. The
 * method first runs a one-time authorization check, then turns the search list into an Entity SQL
 * predicate with parameters and applies it to the ObjectContext set. Each row is projected with
 * its columns copied one to one, plus a replication key string and table name. The query then goes
 * through the partial-class business filter and the entity's OnSearching hook, in that order,
 * before it is returned unexecuted.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using ESTOQUE_SUGESTAO_PRODUTO = Beltaro.POS9508.EDM.ESTOQUE_SUGESTAO_PRODUTO;

    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Get EstoqueSugestaoProduto entities filtered by a serialized EntitySearch list.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized EntitySearch list. Use EntitySearch list class to restrict the query.</param>
        /// <returns>EstoqueSugestaoProduto entities. Without associations. With replication filter and table as strings.</returns>
        [Query(HasSideEffects = true)][EstoqueSugestaoProdutoQueryCustomAuthorizationAuto][EstoqueSugestaoProdutoQueryCustomAuthorization]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is instance state; once a call passes the check below, later queries on the
            // same service instance skip it.
            if (IsSecure == false)
            {
                // The check runs when context or operation data is missing, or when the current
                // operation is not one of the two listed names. The surrounding commas force
                // whole-name matching: for an operation named "Get", ",Get," is not in the list,
                // so the check still runs.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ((",GetEstoqueSugestaoProdutoByEntitySearchNoAssociations,GetJsonEstoqueSugestaoProdutoByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ",") == false))
                {
                    var securityAttribute = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute();
                    // Authorize receives this service instance, so the attribute can inspect its
                    // contexts.
                    var result = securityAttribute.Authorize(this);
                    if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query and sends the attribute's
                        // error message to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // This is only set after a successful explicit check; when the operation name
                    // is in the list, IsSecure stays false.
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty list, which produces no predicate and so
            // returns all rows.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by reference in the call below; it stays empty if no conditions produce a
            // clause.
            var storeCommand = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // The replaced list is used only to build the Entity SQL predicate; the original
            // entitySearchs list is passed on to the business filter and OnSearching.
            var replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(EstoqueSugestaoProduto), true);
            // "it" is the default alias that ObjectQuery builder methods give the current row, so
            // the generated clause must reference columns through it. Parameter objects are
            // appended to objectParameters to match the placeholders in storeCommand.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref storeCommand, objectParameters, string.Empty, "it", 0);
            // An empty predicate would not be valid Entity SQL, so "true" stands in and matches
            // every row.
            if (storeCommand.IsNullOrEmpty()) storeCommand = "true";
            // Builds the filtered ObjectQuery only; nothing runs against the database until the
            // result is enumerated.
            var entityQuery = ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.Where(storeCommand, objectParameters.ToArray());
            // FiltroRep joins the key columns with "{#}". FILIAL is padded with 25 spaces and then
            // cut to 25 characters, so its value is always fixed width: "LOJA1" becomes "LOJA1"
            // followed by 20 spaces.
            var resultQuery = entityQuery.Select(entity0 => new EstoqueSugestaoProduto
                                                          {
                                                              CorProduto = entity0.COR_PRODUTO,
                                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                              Filial = entity0.FILIAL,
                                                              FilialDestino = entity0.FILIAL_DESTINO,
                                                              Produto = entity0.PRODUTO,
                                                              Qtde = entity0.QTDE,
                                                              Sa1 = entity0.SA_1,
                                                              Sa10 = entity0.SA_10,
                                                              Sa11 = entity0.SA_11,
                                                              Sa12 = entity0.SA_12,
                                                              Sa13 = entity0.SA_13,
                                                              Sa14 = entity0.SA_14,
                                                              Sa15 = entity0.SA_15,
                                                              Sa16 = entity0.SA_16,
                                                              Sa17 = entity0.SA_17,
                                                              Sa18 = entity0.SA_18,
                                                              Sa19 = entity0.SA_19,
                                                              Sa2 = entity0.SA_2,
                                                              Sa20 = entity0.SA_20,
                                                              Sa21 = entity0.SA_21,
                                                              Sa22 = entity0.SA_22,
                                                              Sa23 = entity0.SA_23,
                                                              Sa24 = entity0.SA_24,
                                                              Sa25 = entity0.SA_25,
                                                              Sa26 = entity0.SA_26,
                                                              Sa27 = entity0.SA_27,
                                                              Sa28 = entity0.SA_28,
                                                              Sa29 = entity0.SA_29,
                                                              Sa3 = entity0.SA_3,
                                                              Sa30 = entity0.SA_30,
                                                              Sa31 = entity0.SA_31,
                                                              Sa32 = entity0.SA_32,
                                                              Sa33 = entity0.SA_33,
                                                              Sa34 = entity0.SA_34,
                                                              Sa35 = entity0.SA_35,
                                                              Sa36 = entity0.SA_36,
                                                              Sa37 = entity0.SA_37,
                                                              Sa38 = entity0.SA_38,
                                                              Sa39 = entity0.SA_39,
                                                              Sa4 = entity0.SA_4,
                                                              Sa40 = entity0.SA_40,
                                                              Sa41 = entity0.SA_41,
                                                              Sa42 = entity0.SA_42,
                                                              Sa43 = entity0.SA_43,
                                                              Sa44 = entity0.SA_44,
                                                              Sa45 = entity0.SA_45,
                                                              Sa46 = entity0.SA_46,
                                                              Sa47 = entity0.SA_47,
                                                              Sa48 = entity0.SA_48,
                                                              Sa5 = entity0.SA_5,
                                                              Sa6 = entity0.SA_6,
                                                              Sa7 = entity0.SA_7,
                                                              Sa8 = entity0.SA_8,
                                                              Sa9 = entity0.SA_9,
                                                              StatusSugestao = entity0.STATUS_SUGESTAO,
                                                              SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA,
                                                              FiltroRep = "COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", 25) + "{#}FILIAL_DESTINO=" + entity0.FILIAL_DESTINO + "{#}PRODUTO=" + entity0.PRODUTO + "{#}SUGESTAO_TRANSFERENCIA=" + entity0.SUGESTAO_TRANSFERENCIA,
                                                              TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO",
                                                          });
            // Passed by reference so the partial method can replace the query; it sees the
            // original, unreplaced search list.
            SetEstoqueSugestaoProdutoBusinessFilter(ref resultQuery, entitySearchs);
            // Runs after the business filter, so it receives whatever query that step left, again
            // by reference.
            EstoqueSugestaoProduto.OnSearching(ref resultQuery, true, entitySearchs);
            // Returned as a deferred IQueryable, so the framework can compose paging or sorting
            // onto it before execution.
            return resultQuery;
        }
    }
}
