/*
 * Exposes a query that turns a serialized list of search criteria into a filter over the
 * PRODUTOS_PRECO_LOG entity set and maps each row into a ProdutosPrecoLog object. The method first
 * runs an authorization check, unless the instance is already marked secure or the call arrives
 * through one of its own listed operations. It then deserializes the criteria and rewrites DataKey
 * properties into ordinary criteria. From those it builds an Entity SQL where-clause with its
 * parameters, applies it, and projects the result. The IsSecure flag is state shared across calls
 * on the same service instance.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using SolsaDex.EDM;

    [LjEtlProdutosPrecosOnDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlProdutosPrecosOnDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region ProdutosPrecoLogNoAssociations
        /// <summary>
        /// Método que organiza a Consulta Genérica através dos parâmetros recebidos.
        /// Esta consulta pode ser personalizada através do Partial Class, 
        /// </summary>
        /// <param name="serializedEntitySearch">String de texto que informa os joins, wheres , orders by e includes.</param>
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Adiciona validação de segurança
            AuthorizationResult authorizationResult;
            // The check runs only when IsSecure is false and the current operation is missing or
            // not one of the two listed names. The surrounding commas make Contains match a whole
            // name, so ",GetProdutosPrecoLog," would not match.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                              !(",GetProdutosPrecoLogByEntitySearchNoAssociations,GetJsonProdutosPrecoLogByEntitySearchNoAssociations,"
                                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Invokes the automatic authorization attribute directly against this service
                // instance.
                authorizationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // The result is compared by reference with the Allowed instance, and any other
                // result throws with its error message.
                if (!ReferenceEquals(authorizationResult, AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance secure, so later calls skip this check while the flag stays
                // true.
                IsSecure = true;
            }

            // Verifica se existe texto de consulta e cria a estrutura das variaves para a consulta
            var entitySearches = serializedEntitySearch.IsNullOrEmpty()
                                     ? new List<EntitySearch>()
                                     : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled in through the ref argument below, and stays empty when no criteria produce
            // text.
            var whereClause = string.Empty;
            // Receives the ObjectParameter values that the generated clause refers to.
            var parameters = new List<ObjectParameter>();

            // Runs even on an empty list, mapping DataKey properties of ProdutosPrecoLog into
            // EntitySearch entries.
            entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ProdutosPrecoLog), true); // Converte propriedades DataKey em um EntitySearch

            // Uses "it", the alias that ObjectQuery string predicates use for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearches, ref whereClause, parameters, "", "it", 0);

            // Caso não informe nenhum parâmetro de consulta o sistema irá trazer a coleção da entidade sem nenhum filtro.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // When there were no criteria, the predicate is "true", and every row is returned
            // unfiltered.
            var collection = ObjectContext.PRODUTOS_PRECO_LOG.Where(whereClause, parameters.ToArray());
            // The projection keeps the result as an IQueryable, so the database query runs only
            // when the result is enumerated. Only the listed columns are copied into each
            // ProdutosPrecoLog.
            return collection.Select(it => new ProdutosPrecoLog
                                               {
                                                   CodigoTabPreco = it.CODIGO_TAB_PRECO, 
                                                   DataAtivacao = it.DATA_ATIVACAO, 
                                                   DataDigitacao = it.DATA_DIGITACAO, 
                                                   DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA, 
                                                   FimPromocao = it.FIM_PROMOCAO, 
                                                   InicioPromocao = it.INICIO_PROMOCAO, 
                                                   Preco1 = it.PRECO1, 
                                                   Preco2 = it.PRECO2, 
                                                   Preco3 = it.PRECO3, 
                                                   Preco4 = it.PRECO4, 
                                                   PrecoLiquido1 = it.PRECO_LIQUIDO1, 
                                                   PrecoLiquido2 = it.PRECO_LIQUIDO2, 
                                                   PrecoLiquido3 = it.PRECO_LIQUIDO3, 
                                                   PrecoLiquido4 = it.PRECO_LIQUIDO4, 
                                                   Processado = it.PROCESSADO, 
                                                   Produto = it.PRODUTO, 
                                                   PromocaoDesconto = it.PROMOCAO_DESCONTO, 
                                               });
        }
        #endregion
    }
}
