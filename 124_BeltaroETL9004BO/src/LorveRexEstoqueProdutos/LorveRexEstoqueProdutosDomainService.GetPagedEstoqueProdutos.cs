/*
 * Returns one page of stock rows from ESTOQUE_PRODUTOS to domain service clients, filtered by a
 * search list the client sends as a string. The method may first run an authorization check, and
 * it records a pass in the shared IsSecure flag. It then deserializes the search list and turns it
 * into an Entity SQL predicate with bound parameters. Next it sorts on a fixed key, copies each
 * row into an EstoqueProdutos object, and applies skip and take last.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Dynamic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Representa o BO 9004.
    /// </summary>
    [EnableClientAccess()]
    [LorveRexEstoqueProdutosDomainServiceCustomAuthorization]
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Busca os registros das tabelas Estoque_Produtos e produto com filtro
        /// </summary>
        /// <param name="serializedEntitySearch">Serializar lista de Filtro</param>
        /// <param name="skip">Determina quantidades de pular registros.</param>
        /// <param name="take">Determina quantidades de registros.</param>
        /// <returns>Lista de entidades do tipo EstoqueProdutos.</returns>
        [Query(HasSideEffects = true)]
        [EstoqueProdutosQueryCustomAuthorization()]
        [EstoqueProdutosQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueProdutos> GetPagedEstoqueProdutos(string serializedEntitySearch, int skip, int take)
        {
            // Once a check has passed, IsSecure is true and later calls on the same service
            // instance skip this block.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the lookup so that only an exact
                // name in the list matches, not a fragment of a longer one. With no service
                // context or operation, this check runs too.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetPagedEstoqueProdutos,GetJsonPagedEstoqueProdutos,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is created and called by hand here, so the same rule runs
                    // whenever the condition above sends control into this block.
                    EstoqueProdutosQueryCustomAuthorizationAutoAttribute _authorization = new EstoqueProdutosQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult _result = _authorization.Authorize(this);
                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the result's message, so IsSecure stays false.
                    if (_result != AuthorizationResult.Allowed)
                        throw new DomainException(_result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // When IsNullOrEmpty reports true for the argument, an empty search list is used and
            // nothing is deserialized. Otherwise the string must deserialize to a
            // List<EntitySearch>.
            List<EntitySearch> _entitySearchProdutos = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _whereExpression = string.Empty;
            // Filter values go in as ObjectParameter entries rather than into the expression text,
            // and the text refers to them by name.
            List<ObjectParameter> _queryParams = new List<ObjectParameter>();

            // The search entries are mapped against the EstoqueProdutos type before the predicate
            // is built from them.
            List<EntitySearch> EntitySearchEstoqueProdutos = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchProdutos, typeof(EstoqueProdutos), true);

            // The predicate is written for the alias "it", which is the name Entity SQL builder
            // methods give the current row. Both _whereExpression (passed by ref) and _queryParams
            // are filled here.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearchEstoqueProdutos, ref _whereExpression, _queryParams, "", "it", 0);

            // The string Where below cannot take an empty predicate, so "true" is used and every
            // row passes when there are no filters.
            if (_whereExpression.IsNullOrEmpty())
                _whereExpression = "true";

            // LINQ to Entities only accepts Skip on ordered input. The key COR_PRODUTO, FILIAL,
            // PRODUTO also keeps page borders in the same place from one call to the next.
            var query =
                from entity0 in this.ObjectContext.ESTOQUE_PRODUTOS.Where(_whereExpression, _queryParams.ToArray())
                orderby entity0.COR_PRODUTO, entity0.FILIAL, entity0.PRODUTO
                select new EstoqueProdutos()
                {
                    // The projection copies each entity column to the property of the same
                    // meaning. Nothing is computed, so the object carries the raw row values.
                    CorProduto = entity0.COR_PRODUTO,
                    CustoMedio1 = entity0.CUSTO_MEDIO1,
                    CustoMedio2 = entity0.CUSTO_MEDIO2,
                    CustoMedio3 = entity0.CUSTO_MEDIO3,
                    CustoMedio4 = entity0.CUSTO_MEDIO4,
                    DataAjuste = entity0.DATA_AJUSTE,
                    DataCustoMedio = entity0.DATA_CUSTO_MEDIO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataUltCusto = entity0.DATA_ULT_CUSTO,
                    Es1 = entity0.ES1,
                    Es10 = entity0.ES10,
                    Es11 = entity0.ES11,
                    Es12 = entity0.ES12,
                    Es13 = entity0.ES13,
                    Es14 = entity0.ES14,
                    Es15 = entity0.ES15,
                    Es16 = entity0.ES16,
                    Es17 = entity0.ES17,
                    Es18 = entity0.ES18,
                    Es19 = entity0.ES19,
                    Es2 = entity0.ES2,
                    Es20 = entity0.ES20,
                    Es21 = entity0.ES21,
                    Es22 = entity0.ES22,
                    Es23 = entity0.ES23,
                    Es24 = entity0.ES24,
                    Es25 = entity0.ES25,
                    Es26 = entity0.ES26,
                    Es27 = entity0.ES27,
                    Es28 = entity0.ES28,
                    Es29 = entity0.ES29,
                    Es3 = entity0.ES3,
                    Es30 = entity0.ES30,
                    Es31 = entity0.ES31,
                    Es32 = entity0.ES32,
                    Es33 = entity0.ES33,
                    Es34 = entity0.ES34,
                    Es35 = entity0.ES35,
                    Es36 = entity0.ES36,
                    Es37 = entity0.ES37,
                    Es38 = entity0.ES38,
                    Es39 = entity0.ES39,
                    Es4 = entity0.ES4,
                    Es40 = entity0.ES40,
                    Es41 = entity0.ES41,
                    Es42 = entity0.ES42,
                    Es43 = entity0.ES43,
                    Es44 = entity0.ES44,
                    Es45 = entity0.ES45,
                    Es46 = entity0.ES46,
                    Es47 = entity0.ES47,
                    Es48 = entity0.ES48,
                    Es5 = entity0.ES5,
                    Es6 = entity0.ES6,
                    Es7 = entity0.ES7,
                    Es8 = entity0.ES8,
                    Es9 = entity0.ES9,
                    Estoque = entity0.ESTOQUE,
                    Filial = entity0.FILIAL,
                    LxHash = entity0.LX_HASH,
                    Produto = entity0.PRODUTO,
                    UltimaEntrada = entity0.ULTIMA_ENTRADA,
                    UltimaSaida = entity0.ULTIMA_SAIDA,
                    UltimoCusto1 = entity0.ULTIMO_CUSTO1,
                    UltimoCusto2 = entity0.ULTIMO_CUSTO2,
                    UltimoCusto3 = entity0.ULTIMO_CUSTO3,
                    UltimoCusto4 = entity0.ULTIMO_CUSTO4,
                };

            // The page is cut after sorting. For example, skip 40 and take 20 give rows 41 to 60
            // of the sorted set, and a skip past the end gives an empty result.
            var query1 =
                from entity0 in query.Skip(skip).Take(take)
                select entity0;

            // The query is deferred, so the database is only queried when the returned IQueryable
            // is enumerated.
            return query1;
        }
    }
}
