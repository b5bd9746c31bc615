/*
 * Exposes price-and-colour log rows from the POS9531 entity model as filterable, projected
 * queries. The JSON entry point hands off to the main query method. That method first runs its
 * automatic authorization check unless the instance is already marked secure, and records a pass
 * in IsSecure. It then turns a serialized list of field conditions into a parameterized string
 * predicate over the PRODUTOS_PRECO_COR_LOG set. Each matching row is projected into a
 * ProdutosPrecoCorLog. A second JSON entry point does the same hand-off for Etl01ProdutosPrecos.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Raiz de Processamento do Card LjEtlProdutos
    /// </summary>
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Obtem os detalhes
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da lista de condições de pesquisa por campo</param> /// <returns>IQueryable com a entidade atual,com os campos associados aos controles e permissões preenchidos</returns>
        [QueryAttribute(HasSideEffects = false)]
        [ProdutosPrecoCorLogQueryCustomAuthorization()]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecoCorLog> GetJsonProdutosPrecoCorLogByEntitySearch(string serializedEntitySearch)
        {
            // Adds nothing of its own, so it returns the same deferred query as the main method
            // under the same authorization attributes; HasSideEffects = false is the only
            // difference.
            return this.GetProdutosPrecoCorLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtem os detalhes
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da lista de condições de pesquisa por campo</param> /// <returns>IQueryable com a entidade atual,com os campos associados aos controles e permissões preenchidos</returns>
        [QueryAttribute(HasSideEffects = true)]
        [ProdutosPrecoCorLogQueryCustomAuthorization()]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearch(string serializedEntitySearch)
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult autoValidationAuthorizationResult;
            // IsSecure is shared instance state, so once any check has passed, later calls on this
            // service instance skip the block.
            if (!this.IsSecure)
            {
                // The manual check is skipped only when both contexts and the operation exist and
                // the operation name is one of the two listed here; those calls are left to the
                // attributes on the method. Wrapping the name in commas stops partial matches:
                // "GetJsonProdutosPrecoCorLogByEntitySearch" becomes
                // ",GetJsonProdutosPrecoCorLogByEntitySearch," and is found, but a name that is
                // only a fragment of a listed one is not.
                if (!((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetProdutosPrecoCorLogByEntitySearch,GetJsonProdutosPrecoCorLogByEntitySearch,".Contains(("," + (this.ServiceContext.Operation.Name + ","))))))))
                {
                    autoValidationAuthorizationResult = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed ends the query with the attribute's error
                    // message, before any filtering is built.
                    if ((autoValidationAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(autoValidationAuthorizationResult.ErrorMessage);
                    }
                    // Set only after a successful check, so a failure leaves the flag false and
                    // the next call checks again.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty condition list rather than a deserialization
            // attempt.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string matchExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the conditions' field references for the ProdutosPrecoCorLog type before
            // they are turned into a predicate.
            List<EntitySearch> parseEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoCorLog), true);
            // Fills matchExpression and parameters together; the predicate refers to the row as
            // "it", matching the alias that ObjectQuery.Where uses for string predicates.
            ObjectContextExtensions.GetEntityQueryExpression(parseEntitySearch, ref matchExpression, parameters, "", "it", 0);
            // With no conditions the builder leaves the string empty, which Where cannot parse, so
            // "true" is used and every row is returned.
            if (matchExpression.IsNullOrEmpty())
            {
                matchExpression = "true";
            }
            ParameterExpression parameterExp = Expression.Parameter(typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG), "entity0");
            // Maps each upper-case column of the entity model to its DTO property by name. A
            // renamed property makes GetProperty return null and the Bind call throw at run time,
            // not at compile time.
            MemberInitExpression expression = Expression.MemberInit(Expression.New(typeof(ProdutosPrecoCorLog)),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("CodigoTabPreco"), Expression.Property(parameterExp, "CODIGO_TAB_PRECO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("CorProduto"), Expression.Property(parameterExp, "COR_PRODUTO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("DataAtivacao"), Expression.Property(parameterExp, "DATA_ATIVACAO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("DataDigitacao"), Expression.Property(parameterExp, "DATA_DIGITACAO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("DataParaTransferencia"), Expression.Property(parameterExp, "DATA_PARA_TRANSFERENCIA")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("FimPromocao"), Expression.Property(parameterExp, "FIM_PROMOCAO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("InicioPromocao"), Expression.Property(parameterExp, "INICIO_PROMOCAO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("Preco1"), Expression.Property(parameterExp, "PRECO1")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("Preco2"), Expression.Property(parameterExp, "PRECO2")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("Preco3"), Expression.Property(parameterExp, "PRECO3")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("Preco4"), Expression.Property(parameterExp, "PRECO4")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("PrecoLiquido1"), Expression.Property(parameterExp, "PRECO_LIQUIDO1")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("PrecoLiquido2"), Expression.Property(parameterExp, "PRECO_LIQUIDO2")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("PrecoLiquido3"), Expression.Property(parameterExp, "PRECO_LIQUIDO3")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("PrecoLiquido4"), Expression.Property(parameterExp, "PRECO_LIQUIDO4")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("Processado"), Expression.Property(parameterExp, "PROCESSADO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("Produto"), Expression.Property(parameterExp, "PRODUTO")),
                Expression.Bind(typeof(ProdutosPrecoCorLog).GetProperty("PromocaoDesconto"), Expression.Property(parameterExp, "PROMOCAO_DESCONTO")));
            // Only composes the filtered query; nothing reaches the database until the caller
            // enumerates the result.
            ObjectQuery<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG> auxPOS9531PRODUTOS_PRECO_COR_LOG = this.ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(matchExpression, parameters.ToArray());
            // Wraps the member-init expression in a lambda over the same parameterExp used for the
            // bindings; a different parameter instance would leave the bindings unbound.
            IQueryable<ProdutosPrecoCorLog> resultEntity = auxPOS9531PRODUTOS_PRECO_COR_LOG.Select(Expression.Lambda<Func<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG, ProdutosPrecoCorLog>>(expression, new ParameterExpression[] {
                        parameterExp}));
            return resultEntity;
        }

        /// <summary>
        /// Obtem os detalhes
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da lista de condições de pesquisa por campo</param> /// <returns>IQueryable com a entidade atual,com os campos associados aos controles e permissões preenchidos</returns>
        [QueryAttribute(HasSideEffects = false)]
        [Etl01ProdutosPrecosQueryCustomAuthorization()]
        [Etl01ProdutosPrecosQueryCustomAuthorizationAuto()]
        public IQueryable<Etl01ProdutosPrecos> GetJsonEtl01ProdutosPrecosByEntitySearch(string serializedEntitySearch)
        {
            // Hands off to GetEtl01ProdutosPrecosByEntitySearch, passing the serialized conditions
            // through unchanged, under the Etl01ProdutosPrecos authorization attributes instead of
            // the ProdutosPrecoCorLog ones.
            return this.GetEtl01ProdutosPrecosByEntitySearch(serializedEntitySearch);
        }
    }
}
