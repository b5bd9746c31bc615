/*
 * Returns one page of purchase-order product rows, filtered by search criteria sent as JSON and
 * mapped to LojaCompraProduto objects. The method first checks authorization and remembers the
 * result in IsSecure. It then turns the JSON into an Entity SQL predicate with matching
 * parameters, applies it to LOJA_COMPRA_PRODUTO, sorts the rows, projects each one and applies
 * skip and take. The result is a deferred query, so the database runs only when the caller
 * enumerates it.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;

using Beltaro.ETL9001.BO.LjEtlLojaCompras;
#endregion

#region Namespace
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
	#region LjEtlLojaCompras
	/// <summary>
	/// Serviço de Domínio da POS9503.EDM
	/// </summary>
	public partial class LjEtlLojaComprasDomainService { 
		#region Métodos para leitura

		/// <summary>
		/// Retorna os registos da consulta
		/// Realiza o skip e take com base nas regras passadas na consulta
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro de pesquisa em JSON</param>
		/// <param name="skip">Quantidade de registos a ignorar na consulta</param>
		/// <param name="take">Quantidade de registos exigidos na consulta</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		[LojaCompraProdutoQueryCustomAuthorizationAuto]
		[LojaCompraProdutoQueryCustomAuthorization]
		public IQueryable<LojaCompraProduto> GetPagedLojaCompraProduto(string serializedEntitySearch, int skip, int take) {

            #region Autorização
			// The manual check runs only until IsSecure is set, so a second call on the same
			// service instance does not authorize again.
			if (!IsSecure) {
				// Names are matched with commas on both sides so that only a whole operation name
				// counts: the operation GetPagedLojaCompraProduto finds
				// ",GetPagedLojaCompraProduto,", but a fragment such as PagedLoja would not. The
				// manual check is skipped only when the context is complete and the current
				// operation is one of the two listed names.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaCompraProduto,GetJsonPagedLojaCompraProduto,".Contains("," + ServiceContext.Operation.Name + ",")) {
					// Builds the automatic authorization attribute directly and runs it against
					// this service instance.
					AuthorizationResult autorizacao = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the query with a DomainException that
					// carries the attribute's error message.
					if (autorizacao != AuthorizationResult.Allowed)
						throw new DomainException(autorizacao.ErrorMessage);
					// Set only after a successful authorization.
					IsSecure = true;
				}
			}
            #endregion

            #region Parâmetros


			// A null or empty filter string becomes an empty filter list, which produces no
			// predicate and so no filtering.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled in by reference by GetEntityQueryExpression.
            String predicados = String.Empty;
            // Holds the ObjectParameter values that the predicate refers to, so that values are
            // passed as parameters and are not placed in the predicate text.
            List<System.Data.Objects.ObjectParameter> parametros = new List<System.Data.Objects.ObjectParameter>();

            // Cria os parâmetros e predicados da expressão TSQL
            // Este método para a geração de expressões TSQL foi construída para não possibilitar SQL Injections
            List<EntitySearch> pesquisas = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaCompraProduto), true);
            // "it" is the default alias that ObjectQuery builder methods give to the current row,
            // so every field in the predicate must be qualified with it.
            ObjectContextExtensions.GetEntityQueryExpression(pesquisas, ref predicados, parametros, "", "it");

            // Where(string, …) needs a valid Entity SQL predicate, so an empty one becomes "true",
            // which matches every row.
            if (predicados.IsNullOrEmpty())
                predicados = "true";
            #endregion


			// The sort on ITEM_PEDIDO and then PEDIDO gives the rows a fixed order. LINQ to
			// Entities needs an order before Skip, and a fixed order keeps pages from overlapping
			// or missing rows.
			var _LojaCompraProdutoTemp = ObjectContext
				.LOJA_COMPRA_PRODUTO.Where(predicados, parametros.ToArray())
				.OrderBy(entity0 => entity0.ITEM_PEDIDO)
				.ThenBy(entity0 => entity0.PEDIDO);






			// The nullable int casts match the value types to the target properties. Skip and Take
			// come after the projection but stay part of the same composed query, so paging runs
			// in the database. For example, skip 20 and take 10 return rows 21 to 30 of the
			// sorted, filtered set.
			return _LojaCompraProdutoTemp.Select(p0 => new LojaCompraProduto
			{
				Ce1 = (int?)p0.CE1
                ,Ce10 = p0.CE10
                ,Ce11 = p0.CE11
                ,Ce12 = p0.CE12
                ,Ce13 = p0.CE13
                ,Ce14 = p0.CE14
                ,Ce15 = p0.CE15
                ,Ce16 = p0.CE16
                ,Ce17 = p0.CE17
                ,Ce18 = p0.CE18
                ,Ce19 = p0.CE19
                ,Ce2 = p0.CE2
                ,Ce20 = p0.CE20
                ,Ce21 = p0.CE21
                ,Ce22 = p0.CE22
                ,Ce23 = p0.CE23
                ,Ce24 = p0.CE24
                ,Ce25 = p0.CE25
                ,Ce26 = p0.CE26
                ,Ce27 = p0.CE27
                ,Ce28 = p0.CE28
                ,Ce29 = p0.CE29
                ,Ce3 = p0.CE3
                ,Ce30 = p0.CE30
                ,Ce31 = p0.CE31
                ,Ce32 = p0.CE32
                ,Ce33 = p0.CE33
                ,Ce34 = p0.CE34
                ,Ce35 = p0.CE35
                ,Ce36 = p0.CE36
                ,Ce37 = p0.CE37
                ,Ce38 = p0.CE38
                ,Ce39 = p0.CE39
                ,Ce4 = p0.CE4
                ,Ce40 = p0.CE40
                ,Ce41 = p0.CE41
                ,Ce42 = p0.CE42
                ,Ce43 = p0.CE43
                ,Ce44 = p0.CE44
                ,Ce45 = p0.CE45
                ,Ce46 = p0.CE46
                ,Ce47 = p0.CE47
                ,Ce48 = p0.CE48
                ,Ce5 = p0.CE5
                ,Ce6 = p0.CE6
                ,Ce7 = p0.CE7
                ,Ce8 = p0.CE8
                ,Ce9 = p0.CE9
                ,Co1 = (int?)p0.CO1
                ,Co10 = p0.CO10
                ,Co11 = p0.CO11
                ,Co12 = p0.CO12
                ,Co13 = p0.CO13
                ,Co14 = p0.CO14
                ,Co15 = p0.CO15
                ,Co16 = p0.CO16
                ,Co17 = p0.CO17
                ,Co18 = p0.CO18
                ,Co19 = p0.CO19
                ,Co2 = p0.CO2
                ,Co20 = p0.CO20
                ,Co21 = p0.CO21
                ,Co22 = p0.CO22
                ,Co23 = p0.CO23
                ,Co24 = p0.CO24
                ,Co25 = p0.CO25
                ,Co26 = p0.CO26
                ,Co27 = p0.CO27
                ,Co28 = p0.CO28
                ,Co29 = p0.CO29
                ,Co3 = p0.CO3
                ,Co30 = p0.CO30
                ,Co31 = p0.CO31
                ,Co32 = p0.CO32
                ,Co33 = p0.CO33
                ,Co34 = p0.CO34
                ,Co35 = p0.CO35
                ,Co36 = p0.CO36
                ,Co37 = p0.CO37
                ,Co38 = p0.CO38
                ,Co39 = p0.CO39
                ,Co4 = p0.CO4
                ,Co40 = p0.CO40
                ,Co41 = p0.CO41
                ,Co42 = p0.CO42
                ,Co43 = p0.CO43
                ,Co44 = p0.CO44
                ,Co45 = p0.CO45
                ,Co46 = p0.CO46
                ,Co47 = p0.CO47
                ,Co48 = p0.CO48
                ,Co5 = p0.CO5
                ,Co6 = p0.CO6
                ,Co7 = p0.CO7
                ,Co8 = p0.CO8
                ,Co9 = p0.CO9
                ,CorProduto = p0.COR_PRODUTO
                ,Custo1 = p0.CUSTO1
                ,Custo2 = p0.CUSTO2
                ,Custo3 = p0.CUSTO3
                ,Custo4 = p0.CUSTO4
                ,DataParaTransferencia = p0.DATA_PARA_TRANSFERENCIA
                ,DescontoItem = p0.DESCONTO_ITEM
                ,Entrega = p0.ENTREGA
                ,ItemPedido = p0.ITEM_PEDIDO
                ,Pedido = p0.PEDIDO
                ,Produto = p0.PRODUTO
                ,QtdeEntregar = (int?)p0.QTDE_ENTREGAR
                ,QtdeEntregue = (int?)p0.QTDE_ENTREGUE
                ,QtdeOriginal = (int?)p0.QTDE_ORIGINAL
                ,ValorEntregar = p0.VALOR_ENTREGAR
                ,ValorEntregue = p0.VALOR_ENTREGUE
                ,ValorOriginal = p0.VALOR_ORIGINAL
			}).Skip(skip).Take(take);

		}
		#endregion
	}
	#endregion
}
#endregion
