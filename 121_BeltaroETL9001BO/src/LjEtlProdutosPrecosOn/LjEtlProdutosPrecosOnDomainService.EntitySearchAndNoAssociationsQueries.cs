/*
 * Exposes Entity Framework queries over the price log and product price tables, each driven by a
 * serialized list of search criteria. Each public JSON query forwards the same string to a worker
 * method. The worker runs authorization when needed, deserializes the criteria and turns them into
 * an Entity SQL predicate with object parameters. It then applies that predicate to the object set
 * and projects the rows into the exposed types. IsSecure is shared state: once a manual
 * authorization succeeds it is set, and later calls on the instance skip the check. Results are
 * returned as deferred queries, so nothing reaches the database until the caller enumerates them.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq.Expressions;


    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Serviço que retorna o log de preços de produtos por entidade serializada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [ProdutosPrecoLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the string unchanged; when the host runs this operation its name is in the
            // worker's accepted list, so the worker leaves authorization to the attributes
            // declared here.
            return this.GetProdutosPrecoLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método que retorna o log de preços de produtos por entidade serializada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoLogQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
        {
            // Manual authorization runs only when the instance is not yet secure and the current
            // operation cannot be matched to one of the two listed names. Commas wrap both the
            // list and the name so only whole names match: "GetProdutosPrecoLog" becomes
            // ",GetProdutosPrecoLog,", which is not a substring, so it falls into the check.
            if ((!this.IsSecure) &&
                ((this.AuthorizationContext == null) ||
                (this.ServiceContext == null) ||
                (this.ServiceContext.Operation == null) ||
                (("," +
                  "GetProdutosPrecoLogByEntitySearch," +
                  "GetJsonProdutosPrecoLogByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",") == false)))
            {
                // The Auto attribute is instantiated directly and asked to authorize this service;
                // any result other than Allowed becomes a DomainException carrying its message,
                // and no query is built.
                AuthorizationResult authorizationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marking the instance secure makes further calls on it skip this block.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty criteria list without calling the
            // deserializer.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
            // The criteria are adapted against the ProdutosPrecoLog type before the predicate is
            // built from them.
            List<EntitySearch> queryOperatorList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoLog), true);
            // The builder writes the clause through ref and appends parameter values to the list;
            // "it" is the default alias ObjectQuery gives its rows in Entity SQL, so references
            // built with it resolve in Where.
            ObjectContextExtensions.GetEntityQueryExpression(
                                                                queryOperatorList,
                                                                ref whereClause,
                                                                listObjectParameter,
                                                                "",
                                                                "it",
                                                                0);

            // An empty clause is replaced by the literal predicate true, so Where still receives
            // valid Entity SQL and keeps every row.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // Values travel as ObjectParameter instances rather than as text inside the clause;
            // the query is only composed here, not executed.
            ObjectQuery<PRODUTOS_PRECO_LOG> query = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(whereClause, listObjectParameter.ToArray());

            // Builds the projection on top of the filtered query, copying each column into the
            // matching property of the exposed type.
            IQueryable<ProdutosPrecoLog> returnIQueryable = 
                query.Select(entity0 => 
                    new ProdutosPrecoLog
                    {
                        CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                        DataAtivacao = entity0.DATA_ATIVACAO, 
                        DataDigitacao = entity0.DATA_DIGITACAO, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        FimPromocao = entity0.FIM_PROMOCAO, 
                        InicioPromocao = entity0.INICIO_PROMOCAO, 
                        Preco1 = entity0.PRECO1, 
                        Preco2 = entity0.PRECO2, 
                        Preco3 = entity0.PRECO3, 
                        Preco4 = entity0.PRECO4, 
                        PrecoLiquido1 = entity0.PRECO_LIQUIDO1, 
                        PrecoLiquido2 = entity0.PRECO_LIQUIDO2, 
                        PrecoLiquido3 = entity0.PRECO_LIQUIDO3, 
                        PrecoLiquido4 = entity0.PRECO_LIQUIDO4, 
                        Processado = entity0.PROCESSADO, 
                        Produto = entity0.PRODUTO, 
                        PromocaoDesconto = entity0.PROMOCAO_DESCONTO 
                    });

            return returnIQueryable;
        }

        /// <summary>
        /// Serviço que retorna os preços de produtos por entidade serializada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [ProdutosPrecosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the string unchanged; this name is in the worker's accepted list, so the
            // worker skips its manual authorization.
            return this.GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método que retorna os preços de produtos por entidade serializada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [ProdutosPrecosQueryCustomAuthorizationAuto]
        [ProdutosPrecosQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same rule as the log query, but the accepted names are the two product price
            // operations.
            if ((!this.IsSecure) &&
                ((this.AuthorizationContext == null) ||
                (this.ServiceContext == null) ||
                (this.ServiceContext.Operation == null) ||
                (("," +
                  "GetProdutosPrecosByEntitySearchNoAssociations," +
                  "GetJsonProdutosPrecosByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",") == false)))
            {
                // Any result other than Allowed aborts with a DomainException before any query is
                // composed.
                AuthorizationResult authorizationResult = new ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // This original list is kept and later handed to the business filter and OnSearching,
            // not the adapted one.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();

            // The adapted list is used only to build the predicate.
            List<EntitySearch> queryOperatorList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecos), true);
            ObjectContextExtensions.GetEntityQueryExpression(
                                                                queryOperatorList,
                                                                ref whereClause,
                                                                listObjectParameter,
                                                                "",
                                                                "it",
                                                                0);

            // Without a clause the predicate becomes true, so all rows pass.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // Filters the product price set with the clause and its parameters, still deferred.
            ObjectQuery<PRODUTOS_PRECOS> query = this.ObjectContext.PRODUTOS_PRECOS.Where(whereClause, listObjectParameter.ToArray());

            // Besides copying columns, each row gets FiltroRep built from its two key columns,
            // e.g. CODIGO_TAB_PRECO "01" and PRODUTO "123" give
            // "CODIGO_TAB_PRECO=01{#}PRODUTO=123". TabelaRep is always the constant table name.
            IQueryable<ProdutosPrecos> returnIQueryable = 
                query.Select(entity0 => 
                    new ProdutosPrecos
                    {
                        CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        FimPromocao = entity0.FIM_PROMOCAO, 
                        InicioPromocao = entity0.INICIO_PROMOCAO, 
                        LimiteDesconto = entity0.LIMITE_DESCONTO, 
                        LxHash = entity0.LX_HASH, 
                        Preco1 = entity0.PRECO1, 
                        Preco2 = entity0.PRECO2, 
                        Preco3 = entity0.PRECO3, 
                        Preco4 = entity0.PRECO4, 
                        PrecoLiquido1 = entity0.PRECO_LIQUIDO1, 
                        PrecoLiquido2 = entity0.PRECO_LIQUIDO2, 
                        PrecoLiquido3 = entity0.PRECO_LIQUIDO3, 
                        PrecoLiquido4 = entity0.PRECO_LIQUIDO4, 
                        Produto = entity0.PRODUTO, 
                        PromocaoDesconto = entity0.PROMOCAO_DESCONTO, 
                        UltAtualizacao = entity0.ULT_ATUALIZACAO,
                        FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}PRODUTO=" + entity0.PRODUTO, 
                        TabelaRep = "PRODUTOS_PRECOS"
                    });

            //Aplica o filtro do businessFilter (olhe a funçao para detalhes)
            this.SetProdutosPrecosBusinessFilter(ref returnIQueryable, entitySearchList);

            // Movimenta a chamada para onSearching desta classe, passando a entitySearchList para uso.
            ProdutosPrecos.OnSearching(ref returnIQueryable, true, entitySearchList);

            // Returns whatever query the two ref calls above left in place, which may differ from
            // the projection built earlier.
            return returnIQueryable;
        }

        /// <summary>
        /// Serviço que retorna o log de preços de produtos por entidade serializada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the string unchanged to the no-associations log worker.
            return this.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
