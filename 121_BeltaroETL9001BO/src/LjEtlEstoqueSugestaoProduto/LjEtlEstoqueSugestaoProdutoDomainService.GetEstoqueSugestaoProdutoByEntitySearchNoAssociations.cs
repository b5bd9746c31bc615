/*
 * Runs a filtered, authorized query over the ESTOQUE_SUGESTAO_PRODUTO table and returns it as an
 * IQueryable of EstoqueSugestaoProduto without loading any associations. The caller's serialized
 * EntitySearch list is deserialized, rewritten against the EstoqueSugestaoProduto type, and turned
 * into an Entity SQL predicate string plus ObjectParameter values, which filter the table before
 * it is ordered by transfer date. Each row is then projected into a new EstoqueSugestaoProduto
 * that also carries a composite key string and the table name. The projection goes through
 * SetEstoqueSugestaoProdutoBusinessFilter and then EstoqueSugestaoProduto.OnSearching, both of
 * which receive it by ref and may replace it, before it is returned unexecuted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using System.ServiceModel.DomainServices;
    /// <summary>
    /// Extended DomainService that exposes ESTOQUE_SUGESTAO_PRODUTO related operations.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueSugestaoProdutoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))] // do not delete this tag. This tag is used by the method patching code processor.
    [EnableClientAccess()]
    [LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorization] // do not delete this tag. This tag is used by the authentication tool.
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Queries
        #region SelectByEntitySearch

        /// <summary>
        /// Executa o select da entidade EstoqueSugestaoProduto. Retorna todos os itens que atendem ao filtro. Este método não considera as associações configuradas no legado.
        /// </summary>
        /// <param name="serializedEntitySearch">XML de parâmetros do filtro</param>
        /// <returns>IQueryable of EstoqueSugestaoProduto.</returns>
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto] // do not delete this tag. This tag is used by the authentication tool.
        [EstoqueSugestaoProdutoQueryCustomAuthorization] // do not delete this tag. This tag is used by the authentication tool.
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch) // do not delete this tag. This tag is used by the method patching code processor.
        {
            #region Authorization

            // Holds the result of the explicit authorization check; it is only assigned inside the
            // branch below.
            AuthorizationResult __authorizationResult__;

            // The explicit check runs only when this instance is not yet marked secure and the
            // call cannot be matched to one of the two listed operations, either because a context
            // or the operation is missing or because the name differs. Wrapping both the list and
            // the name in commas forces a whole-name match, so an operation named
            // "GetEstoqueSugestaoProdutoByEntitySearch" does not match, because
            // ",GetEstoqueSugestaoProdutoByEntitySearch," is not a substring of the list.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetEstoqueSugestaoProdutoByEntitySearchNoAssociations,GetJsonEstoqueSugestaoProdutoByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Verifica se a entidade está com o parameterCustomAuthorizationAttribute customizado                
                __authorizationResult__ = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A non-allowed result aborts the query with its error message. Success sets
                // IsSecure, so later calls on the same service instance skip this block.
                if (__authorizationResult__ != AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(__authorizationResult__.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            #endregion

            // When IsNullOrEmpty reports the input as empty, an empty filter list is used instead
            // of deserializing. This untouched list is also the one passed to the business filter
            // and OnSearching further down.
            List<EntitySearch> __entitySearchList__ = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Starts empty and is filled by GetEntityQueryExpression through the ref argument.
            string __query__ = string.Empty;
            // Collects the ObjectParameter values referenced by the generated predicate; they must
            // be passed to Where together with the same query text.
            List<ObjectParameter> __parameters__ = new List<ObjectParameter>();
            // Builds a second list from the caller's filters against the EstoqueSugestaoProduto
            // type. Only this list is used to generate the predicate.
            List<EntitySearch> __entitySearchQueryList__ = EntitySearch.ReplaceFieldToFilterDataKey(__entitySearchList__, typeof(EstoqueSugestaoProduto),true);
            // Writes the predicate text into __query__ and adds its parameters to __parameters__.
            // Both outputs are used together in the Where call below.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(__entitySearchQueryList__, ref __query__, __parameters__);
            // With no filters the predicate stays empty, and Where needs some text. "true" keeps
            // the call valid and selects every row.
            if (__query__.IsNullOrEmpty())
                __query__ = "true";

            // The string overload of Where treats __query__ as an Entity SQL predicate and binds
            // the collected parameters. The rows are then sorted ascending by
            // DATA_PARA_TRANSFERENCIA. Nothing is executed yet; the database is queried only when
            // the returned IQueryable is enumerated.
            var __queryEstoqueSugestaoProduto__ = this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.Where(__query__, __parameters__.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);

            // Projects each ordered row into a new EstoqueSugestaoProduto, so the result holds
            // only these copied columns and no navigation data.
            var __queryProjectionEstoqueSugestaoProduto__ = from entity0 in __queryEstoqueSugestaoProduto__
                                                            select new EstoqueSugestaoProduto()
                                                            {
                                                                // Each property takes the column of matching name,
                                                                // for example Sa10 from SA_10. The order of the
                                                                // assignments does not affect the result.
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
                                                                FiltroRep = ("COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left(entity0.FILIAL + @"                         ", 25) + "{#}FILIAL_DESTINO=" + entity0.FILIAL_DESTINO + "{#}PRODUTO=" + entity0.PRODUTO + "{#}SUGESTAO_TRANSFERENCIA=" + entity0.SUGESTAO_TRANSFERENCIA) /* TABLETOKEN */,
                                                                TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO" /* TABLETOKEN */,
                                                            };

            // Receives the projected query by ref, so the query returned below may be the one this
            // call produces rather than the projection above. It is given the original filter
            // list, not the rewritten one.
            SetEstoqueSugestaoProdutoBusinessFilter(ref __queryProjectionEstoqueSugestaoProduto__, __entitySearchList__);

            // Runs after the business filter, so it receives the query as that filter left it and
            // may replace it again through the ref argument.
            EstoqueSugestaoProduto.OnSearching(ref __queryProjectionEstoqueSugestaoProduto__, true, __entitySearchList__);
            // Returns the composed query unexecuted. The ordering set above is part of it, so the
            // rows come back sorted by transfer date unless the two preceding calls changed the
            // query.
            return __queryProjectionEstoqueSugestaoProduto__;
        }
        #endregion SelectByEntitySearch
        #endregion Queries
    }
}
