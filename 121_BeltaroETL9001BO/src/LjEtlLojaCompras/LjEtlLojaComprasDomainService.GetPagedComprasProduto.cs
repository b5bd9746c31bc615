/*
 * Returns one page of COMPRAS_PRODUTO rows as ComprasProduto objects, filtered by client-supplied
 * search criteria. The method first runs a permission check unless the shared IsSecure flag is
 * already set, and sets that flag once the check passes. It then deserializes the criteria, turns
 * them into an Entity SQL predicate with parameters, applies the predicate to the ObjectContext
 * set, sorts the rows, maps each column to the DTO and applies Skip/Take. The result is a deferred
 * query, so nothing is read from the database until it is enumerated.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.Linq;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Collections.Generic;
	using Beltaro.Data;
    using Beltaro.Tools;
	using System.Data;
    using Beltaro.POS9531.EDM;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Recupera todas as linhas da tabela [COMPRAS_PRODUTO] que obedecem aos critérios de busca para paginação.
        /// </summary>
        [ComprasProdutoQueryCustomAuthorization]
        [ComprasProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<ComprasProduto> GetPagedComprasProduto(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The automatic check runs when any context is null or when the operation name is
                // not in the list. Wrapping both the list and the name in commas forces a
                // whole-name match: "GetPagedComprasProduto" becomes ",GetPagedComprasProduto,"
                // and is found, while "PagedComprasProduto" becomes ",PagedComprasProduto," and is
                // not.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedComprasProduto,GetJsonPagedComprasProduto,").Contains(","+this.ServiceContext.Operation.Name+","))
                {
                    AuthorizationResult authorizationResult = new ComprasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query here, with that result's
                        // message.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // IsSecure is set only after a passed check. When the operation name matches
                    // the list, it stays false.
                    IsSecure = true;
                }
            }

            // A null or empty string means no criteria, which leads to an unfiltered page.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearch0 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ComprasProduto), true);
            // Fills where by reference with predicate text that uses "it", the alias
            // ObjectQuery.Where gives the current row. The values are added to parameters, so the
            // criteria travel as parameters and not as text spliced into the query.
            entitySearch0.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            // With no criteria the predicate is "true", which matches every row, so Where always
            // receives a predicate.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The four-column sort gives each page a fixed order. LINQ to Entities also supports
            // Skip only on sorted input, so the OrderBy must come before the paging step below.
            // The projection copies every mapped column, so a column added to the DTO must be
            // added here too.
            var query0 = this.ObjectContext.COMPRAS_PRODUTO.Where(where, parameters.ToArray()).OrderBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.ENTREGA).ThenBy(entity0 => entity0.PEDIDO).ThenBy(entity0 => entity0.PRODUTO).Select(entity0 => new ComprasProduto()
			{
				Ce1 = (int?)entity0.CE1, 
				Ce10 = entity0.CE10, 
				Ce11 = entity0.CE11, 
				Ce12 = entity0.CE12, 
				Ce13 = entity0.CE13, 
				Ce14 = entity0.CE14, 
				Ce15 = entity0.CE15, 
				Ce16 = entity0.CE16, 
				Ce17 = entity0.CE17, 
				Ce18 = entity0.CE18, 
				Ce19 = entity0.CE19, 
				Ce2 = entity0.CE2, 
				Ce20 = entity0.CE20, 
				Ce21 = entity0.CE21, 
				Ce22 = entity0.CE22, 
				Ce23 = entity0.CE23, 
				Ce24 = entity0.CE24, 
				Ce25 = entity0.CE25, 
				Ce26 = entity0.CE26, 
				Ce27 = entity0.CE27, 
				Ce28 = entity0.CE28, 
				Ce29 = entity0.CE29, 
				Ce3 = entity0.CE3, 
				Ce30 = entity0.CE30, 
				Ce31 = entity0.CE31, 
				Ce32 = entity0.CE32, 
				Ce33 = entity0.CE33, 
				Ce34 = entity0.CE34, 
				Ce35 = entity0.CE35, 
				Ce36 = entity0.CE36, 
				Ce37 = entity0.CE37, 
				Ce38 = entity0.CE38, 
				Ce39 = entity0.CE39, 
				Ce4 = entity0.CE4, 
				Ce40 = entity0.CE40, 
				Ce41 = entity0.CE41, 
				Ce42 = entity0.CE42, 
				Ce43 = entity0.CE43, 
				Ce44 = entity0.CE44, 
				Ce45 = entity0.CE45, 
				Ce46 = entity0.CE46, 
				Ce47 = entity0.CE47, 
				Ce48 = entity0.CE48, 
				Ce5 = entity0.CE5, 
				Ce6 = entity0.CE6, 
				Ce7 = entity0.CE7, 
				Ce8 = entity0.CE8, 
				Ce9 = entity0.CE9, 
				ChegadaPrevista = entity0.CHEGADA_PREVISTA, 
				Co1 = (int?)entity0.CO1, 
				Co10 = entity0.CO10, 
				Co11 = entity0.CO11, 
				Co12 = entity0.CO12, 
				Co13 = entity0.CO13, 
				Co14 = entity0.CO14, 
				Co15 = entity0.CO15, 
				Co16 = entity0.CO16, 
				Co17 = entity0.CO17, 
				Co18 = entity0.CO18, 
				Co19 = entity0.CO19, 
				Co2 = entity0.CO2, 
				Co20 = entity0.CO20, 
				Co21 = entity0.CO21, 
				Co22 = entity0.CO22, 
				Co23 = entity0.CO23, 
				Co24 = entity0.CO24, 
				Co25 = entity0.CO25, 
				Co26 = entity0.CO26, 
				Co27 = entity0.CO27, 
				Co28 = entity0.CO28, 
				Co29 = entity0.CO29, 
				Co3 = entity0.CO3, 
				Co30 = entity0.CO30, 
				Co31 = entity0.CO31, 
				Co32 = entity0.CO32, 
				Co33 = entity0.CO33, 
				Co34 = entity0.CO34, 
				Co35 = entity0.CO35, 
				Co36 = entity0.CO36, 
				Co37 = entity0.CO37, 
				Co38 = entity0.CO38, 
				Co39 = entity0.CO39, 
				Co4 = entity0.CO4, 
				Co40 = entity0.CO40, 
				Co41 = entity0.CO41, 
				Co42 = entity0.CO42, 
				Co43 = entity0.CO43, 
				Co44 = entity0.CO44, 
				Co45 = entity0.CO45, 
				Co46 = entity0.CO46, 
				Co47 = entity0.CO47, 
				Co48 = entity0.CO48, 
				Co5 = entity0.CO5, 
				Co6 = entity0.CO6, 
				Co7 = entity0.CO7, 
				Co8 = entity0.CO8, 
				Co9 = entity0.CO9, 
				CodAlocacao = entity0.COD_ALOCACAO, 
				CorProduto = entity0.COR_PRODUTO, 
				Custo1 = entity0.CUSTO1, 
				Custo2 = entity0.CUSTO2, 
				Custo3 = entity0.CUSTO3, 
				Custo4 = entity0.CUSTO4, 
				CustoMoeda1 = entity0.CUSTO_MOEDA1, 
				CustoMoeda2 = entity0.CUSTO_MOEDA2, 
				CustoMoeda3 = entity0.CUSTO_MOEDA3, 
				CustoMoeda4 = entity0.CUSTO_MOEDA4, 
				DataConfirmacao = entity0.DATA_CONFIRMACAO, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescontoItem = entity0.DESCONTO_ITEM, 
				Entrega = entity0.ENTREGA, 
				EntregueMoedaPadrao = entity0.ENTREGUE_MOEDA_PADRAO, 
				Ipi = entity0.IPI, 
				LimiteEntrega = entity0.LIMITE_ENTREGA, 
				MultiplicadorAlocacao = entity0.MULTIPLICADOR_ALOCACAO, 
				ObsItem = entity0.OBS_ITEM, 
				Packs = entity0.PACKS, 
				Pedido = entity0.PEDIDO, 
				Produto = entity0.PRODUTO, 
				QtdeCancelada = (int?)entity0.QTDE_CANCELADA, 
				QtdeCompraRateio = entity0.QTDE_COMPRA_RATEIO, 
				QtdeEntregar = (int?)entity0.QTDE_ENTREGAR, 
				QtdeEntregue = (int?)entity0.QTDE_ENTREGUE, 
				QtdeLiquida = (int?)entity0.QTDE_LIQUIDA, 
				QtdeOriginal = (int?)entity0.QTDE_ORIGINAL, 
				Requisicao = entity0.REQUISICAO, 
				Timestamp = entity0.TIMESTAMP, 
				ValorCompraRateio = entity0.VALOR_COMPRA_RATEIO, 
				ValorEntregar = entity0.VALOR_ENTREGAR, 
				ValorEntregue = entity0.VALOR_ENTREGUE, 
				ValorOriginal = entity0.VALOR_ORIGINAL
			
            });
			// Paging comes after sorting and projection. For example, skip 20 and take 10 return
			// rows 21 to 30 of the sorted result.
			query0 = query0.Skip(skip).Take(take);
            // The query is still deferred here. The domain service host may add its own query
            // operators before it runs.
            return query0;
        }
    }
}
