/*
 * Exposes a domain-service query that turns a serialized list of search criteria into a filtered,
 * projected query over the LOJA_COMPRA_PRODUTO set of the POS9508 object context. The method first
 * may run an inline authorization check and record success in the shared IsSecure flag. It then
 * deserializes the criteria, has EntitySearch and ObjectContextExtensions build an Entity SQL
 * predicate with its parameters, and applies that predicate. Finally it maps each row into a
 * LojaCompraProduto object and returns the query without executing it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Linq;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.POS9508.EDM;

    // Implementa a classe de serviço de domínio LorveRexLojaComprasDomainService que contém os métodos que serão expostos para a camada de VIEW.

    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

    #region PESQUISA DE ENTIDADES

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services invoke this query through POST rather than
        /// GET, so the serialized criteria travel in the request body.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCompraProdutoQueryCustomAuthorization]
        [LojaCompraProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true on this service instance, the whole inline check is skipped.
            if (!IsSecure)
            {
                // The check runs when a context or operation is missing, or when the current
                // operation name is not one of the two listed. Each name is wrapped in commas so
                // only whole names match: ",GetJsonLojaCompraProdutoByEntitySearch," is found and
                // skips the check, while ",GetLojaCompra," is not found and forces it.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                  !",GetLojaCompraProdutoByEntitySearch,GetJsonLojaCompraProdutoByEntitySearch,".Contains(","  + ServiceContext.Operation.Name + ","))
                {
                    // The auto authorization attribute is built directly and evaluated against
                    // this service instance.
                    AuthorizationResult authorizationResult = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query and surfaces the
                        // attribute's error message to the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Records success so later calls on this instance do not repeat the check.
                    IsSecure = true;
                }
            }

            // When IsNullOrEmpty reports the text as blank, an empty criteria list is used instead
            // of deserializing it.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string where = string.Empty;
            // GetEntityQueryExpression fills these ObjectParameter values, and they bind to the
            // placeholders it writes into the where text.
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // Criteria are rewritten against the LojaCompraProduto type before the expression is
            // built, and the rewritten list is the one that is used.
            var entitySearchsWithDataKeyFunction =  EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaCompraProduto), true);
            // where is filled by reference as Entity SQL text over the alias "it". "it" is the
            // default alias that ObjectQuery.Where expects for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchsWithDataKeyFunction, ref where, parameters, "", "it", 0);
            // With no criteria the predicate becomes "true", so every row of the set matches
            // instead of an empty string reaching Where.
            if (where.IsNullOrEmpty()) where = "true";

            var query = this.ObjectContext.LOJA_COMPRA_PRODUTO.Where(where, parameters.ToArray()); // Usa a query do EF e não do Linq
            // Projecting inside the query keeps the result IQueryable, so further operators from
            // the caller are still translated and run in the database.
            var f = from p in query // custom mappings
                    select new LojaCompraProduto
                    {
                        // Each CE and CO column from 1 to 48 is copied to the property of the same
                        // number. The lines are in text order, so for example CE10 follows CE1.
                        Ce1 = p.CE1,
                        Ce10 = p.CE10,
                        Ce11 = p.CE11,
                        Ce12 = p.CE12,
                        Ce13 = p.CE13,
                        Ce14 = p.CE14,
                        Ce15 = p.CE15,
                        Ce16 = p.CE16,
                        Ce17 = p.CE17,
                        Ce18 = p.CE18,
                        Ce19 = p.CE19,
                        Ce2 = p.CE2,
                        Ce20 = p.CE20,
                        Ce21 = p.CE21,
                        Ce22 = p.CE22,
                        Ce23 = p.CE23,
                        Ce24 = p.CE24,
                        Ce25 = p.CE25,
                        Ce26 = p.CE26,
                        Ce27 = p.CE27,
                        Ce28 = p.CE28,
                        Ce29 = p.CE29,
                        Ce3 = p.CE3,
                        Ce30 = p.CE30,
                        Ce31 = p.CE31,
                        Ce32 = p.CE32,
                        Ce33 = p.CE33,
                        Ce34 = p.CE34,
                        Ce35 = p.CE35,
                        Ce36 = p.CE36,
                        Ce37 = p.CE37,
                        Ce38 = p.CE38,
                        Ce39 = p.CE39,
                        Ce4 = p.CE4,
                        Ce40 = p.CE40,
                        Ce41 = p.CE41,
                        Ce42 = p.CE42,
                        Ce43 = p.CE43,
                        Ce44 = p.CE44,
                        Ce45 = p.CE45,
                        Ce46 = p.CE46,
                        Ce47 = p.CE47,
                        Ce48 = p.CE48,
                        Ce5 = p.CE5,
                        Ce6 = p.CE6,
                        Ce7 = p.CE7,
                        Ce8 = p.CE8,
                        Ce9 = p.CE9,
                        Co1 = p.CO1,
                        Co10 = p.CO10,
                        Co11 = p.CO11,
                        Co12 = p.CO12,
                        Co13 = p.CO13,
                        Co14 = p.CO14,
                        Co15 = p.CO15,
                        Co16 = p.CO16,
                        Co17 = p.CO17,
                        Co18 = p.CO18,
                        Co19 = p.CO19,
                        Co2 = p.CO2,
                        Co20 = p.CO20,
                        Co21 = p.CO21,
                        Co22 = p.CO22,
                        Co23 = p.CO23,
                        Co24 = p.CO24,
                        Co25 = p.CO25,
                        Co26 = p.CO26,
                        Co27 = p.CO27,
                        Co28 = p.CO28,
                        Co29 = p.CO29,
                        Co3 = p.CO3,
                        Co30 = p.CO30,
                        Co31 = p.CO31,
                        Co32 = p.CO32,
                        Co33 = p.CO33,
                        Co34 = p.CO34,
                        Co35 = p.CO35,
                        Co36 = p.CO36,
                        Co37 = p.CO37,
                        Co38 = p.CO38,
                        Co39 = p.CO39,
                        Co4 = p.CO4,
                        Co40 = p.CO40,
                        Co41 = p.CO41,
                        Co42 = p.CO42,
                        Co43 = p.CO43,
                        Co44 = p.CO44,
                        Co45 = p.CO45,
                        Co46 = p.CO46,
                        Co47 = p.CO47,
                        Co48 = p.CO48,
                        Co5 = p.CO5,
                        Co6 = p.CO6,
                        Co7 = p.CO7,
                        Co8 = p.CO8,
                        Co9 = p.CO9,
                        CorProduto = p.COR_PRODUTO,
                        Custo1 = p.CUSTO1,
                        Custo2 = p.CUSTO2,
                        Custo3 = p.CUSTO3,
                        Custo4 = p.CUSTO4,
                        DataParaTransferencia = p.DATA_PARA_TRANSFERENCIA,
                        DescontoItem = p.DESCONTO_ITEM,
                        Entrega = p.ENTREGA,
                        ItemPedido = p.ITEM_PEDIDO,
                        Pedido = p.PEDIDO,
                        Produto = p.PRODUTO,
                        QtdeEntregar = p.QTDE_ENTREGAR,
                        QtdeEntregue = p.QTDE_ENTREGUE,
                        QtdeOriginal = p.QTDE_ORIGINAL,
                        ValorEntregar = p.VALOR_ENTREGAR,
                        ValorEntregue = p.VALOR_ENTREGUE,
                        ValorOriginal = p.VALOR_ORIGINAL
                    };
            // Nothing has run against the database yet. The query executes only when the caller or
            // the hosting layer enumerates it.
            return f;
        }

    #endregion PESQUISA DE ENTIDADES
    }
}
