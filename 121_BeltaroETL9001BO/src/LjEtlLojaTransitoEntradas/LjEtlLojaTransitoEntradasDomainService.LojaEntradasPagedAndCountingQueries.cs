/*
 * Counts rows and serves paged listings over store-entry tables of the Entity Framework object
 * context, for a domain service. Each counting or paging method turns a serialized list of search
 * criteria into an Entity SQL predicate with a list of ObjectParameters. If no predicate results,
 * it uses "true" and then applies the predicate through ObjectQuery.Where. Counting methods reduce
 * the filtered query to a single integer. The paged method orders, projects, skips and takes. The
 * Json-prefixed query methods pass their arguments straight to the matching paged methods, so both
 * names share one implementation.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	public partial class LjEtlLojaTransitoEntradasDomainService
	{
		#region Methods

		/*query*/											
		[Invoke(HasSideEffects = true)]
		[LojaEntradasQueryCustomAuthorization()]
		[LojaEntradasQueryCustomAuthorizationAuto()]
		public int GetLojaEntradasCounting(string serializedEntitySearch) 
		{
			// A null or empty string becomes an empty criteria list, which leads to an unfiltered
			// count; any other string is deserialized into the criteria list.
			List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.
				StringToObject(serializedEntitySearch);

			String filter = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
			// Field names in the criteria are mapped to data keys for the LojaEntradas type before
			// the predicate is built. "it" is the alias ObjectQuery gives the current row in
			// Entity SQL, so the generated expression refers to columns through it.
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaEntradas), true);
			listSearch.GetEntityQueryExpression(ref filter, parameter, String.Empty, "it", 0);

			// ObjectQuery.Where does not accept an empty predicate, so the literal "true" keeps
			// every row when no criteria produced a clause.
			if (filter.IsNullOrEmpty())
				filter = "true";

			var varobjectQueryLOJA_ENTRADAS = ObjectContext.LOJA_ENTRADAS.Where(filter, parameter.ToArray());
			// Count() is translated into a single database query, so no LOJA_ENTRADAS entities are
			// loaded to obtain the number.
			int count = (from entity in varobjectQueryLOJA_ENTRADAS
			             let entityAl1 = entity.LOJAS_VAREJO
			             select 1).Count();


			return count;
		}

		/*query*/											
		[Invoke(HasSideEffects = true)]
		[LojaEntradasProdutoQueryCustomAuthorization()]
		[LojaEntradasProdutoQueryCustomAuthorizationAuto()]
		public int GetLojaEntradasProdutoCounting(string serializedEntitySearch) 
		{
			List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.
				StringToObject(serializedEntitySearch);

			String filter = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
			// The same criteria-to-predicate steps as the other counting methods, keyed to the
			// LojaEntradasProduto type.
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaEntradasProduto), true);
			listSearch.GetEntityQueryExpression(ref filter, parameter, String.Empty, "it", 0);

			if (filter.IsNullOrEmpty())
				filter = "true";

			var varobjectQueryLOJA_ENTRADAS_PRODUTO = ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(filter, parameter.ToArray());
			// Projecting each row to the constant 1 before Count() lets the database count rows
			// without returning any entity.
			int count = varobjectQueryLOJA_ENTRADAS_PRODUTO.Select(entity => 1).Count();


			return count;
		}

		[Query(HasSideEffects = false)]
		[LojaEntradasDifQueryCustomAuthorization()]
		[LojaEntradasDifQueryCustomAuthorizationAuto()]
		public IQueryable<LojaEntradasDif> GetJsonPagedLojaEntradasDif(string serializedEntitySearch, int skip, int take)
		{
			// Forwards the arguments unchanged, so this operation gets the same filter, ordering
			// and paging as GetPagedLojaEntradasDif.
			return GetPagedLojaEntradasDif(serializedEntitySearch, skip, take);
		}

		/*custom query-general query*/
		[Query(HasSideEffects = true)]
		[LojaEntradasDifQueryCustomAuthorization()]
		[LojaEntradasDifQueryCustomAuthorizationAuto()]
		public IQueryable<LojaEntradasDif> GetPagedLojaEntradasDif(string serializedEntitySearch,int skip, int take)
		{
			#region Custom/Security authorization
			// The check runs only when the instance is not already secure and the current
			// operation is not one of the two paged names. Wrapping the name in commas forces a
			// whole-name match. "GetPagedLojaEntradasDif" becomes ",GetPagedLojaEntradasDif," and
			// is found. A fragment such as "PagedLojaEntradasDif" becomes ",PagedLojaEntradasDif,"
			// and is not found.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
					!",GetPagedLojaEntradasDif,GetJsonPagedLojaEntradasDif,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
				   	LojaEntradasDifQueryCustomAuthorizationAutoAttribute customAuthorizationAttributeXX = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute();
					// Anything other than Allowed becomes a DomainException carrying the
					// attribute's error message, so no query is built.
					var authorizationAttributeResultXX = customAuthorizationAttributeXX.Authorize(this);
					if (authorizationAttributeResultXX != AuthorizationResult.Allowed)
						throw new DomainException(authorizationAttributeResultXX.ErrorMessage);
					// Marking the instance secure makes later calls on this service instance skip
					// the manual authorization.
					this.IsSecure = true;
				}
			}
			#endregion
	
			List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.
				StringToObject(serializedEntitySearch);

			String filter = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaEntradasDif), true);
			listSearch.GetEntityQueryExpression(ref filter, parameter, String.Empty, "it", 0);

			if (filter.IsNullOrEmpty())
				filter = "true";

			
			// Ordering by FILIAL and then ROMANEIO_PRODUTO comes before Skip because LINQ to
			// Entities requires ordered input to skip. It also keeps pages consistent from one
			// call to the next. With skip 20 and take 10, the result is rows 21 to 30 in that
			// order. The projection copies each column into the matching LojaEntradasDif property.
			var iqueryLOJA_ENTRADAS_DIF = ObjectContext.LOJA_ENTRADAS_DIF.Where(filter, parameter.ToArray())
			         .OrderBy(entity0 => entity0.FILIAL)
			         .ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).
					 Select
					 (
							 entity0 => new LojaEntradasDif()
							 {
					                CgcFornecedor = entity0.CGC_FORNECEDOR,
					                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
					                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					                DataSaida = entity0.DATA_SAIDA,
					                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
					                Emissao = entity0.EMISSAO,
					                EntradaCancelada = entity0.ENTRADA_CANCELADA,
					                EntradaConferida = entity0.ENTRADA_CONFERIDA,
					                EntradaPor = entity0.ENTRADA_POR,
					                EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
					                FatorPreco = entity0.FATOR_PRECO,
					                Filial = entity0.FILIAL,
					                FilialOrigem = entity0.FILIAL_ORIGEM,
					                Fornecedor = entity0.FORNECEDOR,
					                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
					                Obs = entity0.OBS,
					                PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
					                QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
					                QtdeTotal = entity0.QTDE_TOTAL,
					                Responsavel = entity0.RESPONSAVEL,
					                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
					                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
					                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
					                StatusTransito = entity0.STATUS_TRANSITO,
					                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
					                ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
					                ValorTotal = entity0.VALOR_TOTAL,

							 }
					 )

					.Skip(skip).Take(take);
			// The query is returned without being executed, so the framework can compose further
			// operators and run it when results are enumerated.
			return iqueryLOJA_ENTRADAS_DIF;
		}

		/*query*/											
		[Invoke(HasSideEffects = true)]
		[LojaEntradasDifQueryCustomAuthorization()]
		[LojaEntradasDifQueryCustomAuthorizationAuto()]
		public int GetLojaEntradasDifCounting(string serializedEntitySearch) 
		{
			List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.
				StringToObject(serializedEntitySearch);

			String filter = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaEntradasDif), true);
			listSearch.GetEntityQueryExpression(ref filter, parameter, String.Empty, "it", 0);

			if (filter.IsNullOrEmpty())
				filter = "true";

			// This uses the same filter steps as GetPagedLojaEntradasDif but no ordering or
			// paging, so the count matches the total rows that paging can reach.
			var varobjectQueryLOJA_ENTRADAS_DIF = ObjectContext.LOJA_ENTRADAS_DIF.Where(filter, parameter.ToArray());
			int count = varobjectQueryLOJA_ENTRADAS_DIF.Select(entity => 1).Count();


			return count;
		}

		[Query(HasSideEffects = false)]
		[wLojaTransitoEntradasQueryCustomAuthorization()]
		[wLojaTransitoEntradasQueryCustomAuthorizationAuto()]
		public IEnumerable<wLojaTransitoEntradas> GetJsonPagedwLojaTransitoEntradas(string serializedEntitySearch, int skip, int take)
		{
			// Forwards the arguments unchanged to GetPagedwLojaTransitoEntradas and returns its
			// result.
			return GetPagedwLojaTransitoEntradas(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = false)]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorization()]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto()]
		public IQueryable<wLojaTransitoEntradasProdutos> GetJsonPagedwLojaTransitoEntradasProdutos(string serializedEntitySearch, int skip, int take)
		{
			// Forwards the arguments unchanged to GetPagedwLojaTransitoEntradasProdutos and
			// returns its query.
			return GetPagedwLojaTransitoEntradasProdutos(serializedEntitySearch, skip, take);
		}

		#endregion

	
	}
}
