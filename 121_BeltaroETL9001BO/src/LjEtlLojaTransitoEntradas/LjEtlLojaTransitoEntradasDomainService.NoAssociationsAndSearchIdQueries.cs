/*
 * Exposes read-only queries on this domain service. One query checks authorization and then maps
 * store entry product rows into the flat wLojaTransitoEntradasProdutos shape. The other queries
 * let a client save a search definition in the web cache under a Guid, then run an entity search
 * by passing only that Guid. AddEntitySearchId must run before any ...ByEntitySearchId query that
 * uses the same Guid, and RemoveEntitySearchId discards the definition. The IsSecure flag carries
 * the authorization result into a second service instance that supplies the source rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Transactions;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;

using System.Data.Entity;
using System.Data.Objects;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	public partial class LjEtlLojaTransitoEntradasDomainService
	{
		#region Methods

		/// <summary>
		/// Obtem as entradas de produtos de lojas.
		/// </summary>
		[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosNoAssociations()
		{
			// Once IsSecure is true, no check runs here.
			if (IsSecure == false)
			{
				// The explicit check runs when a context is missing or when the current operation
				// is not one of the two listed names. Putting commas around the name makes
				// Contains match only whole entries, so a name that is just a prefix of a listed
				// name, such as "GetwLojaTransitoEntradasProdutos", does not match and is still
				// checked.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
					!",GetwLojaTransitoEntradasProdutosNoAssociations,GetJsonwLojaTransitoEntradasProdutosNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					var lnqAuthorize = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);

					// Any result other than Allowed stops the query before a source query is
					// built.
					if (lnqAuthorize != AuthorizationResult.Allowed)
					{
						throw new DomainException(lnqAuthorize.ErrorMessage);
					}

					// Records success so that the nested service below inherits it, as do later
					// calls on this instance.
					IsSecure = true;
				}
			}

			// A separate service instance is built from GetEDM() and the current Headers, and
			// IsSecure is copied into it so that it sees the authorization state reached above.
			var lLjLojaTransitoEntradas = new LjEtlLojaTransitoEntradasDomainService(GetEDM(), Headers)
			{
				IsSecure = IsSecure
			};

			// The select only composes the projection; rows are read when the caller enumerates
			// the returned query.
			var qret = from lLojaEntradasProduto_Rep1 in lLjLojaTransitoEntradas.GetLojaEntradasProdutoNoAssociations()
					   select new wLojaTransitoEntradasProdutos
					   {
						   // Fields are copied by matching names, with one exception further down:
						   // QtdeSaida takes the source QtdeEntrada.
						   CorProduto = lLojaEntradasProduto_Rep1.CorProduto,
						   DataParaTransferencia = lLojaEntradasProduto_Rep1.DataParaTransferencia,
						   En1 = lLojaEntradasProduto_Rep1.En1,
						   En10 = lLojaEntradasProduto_Rep1.En10,
						   En11 = lLojaEntradasProduto_Rep1.En11,
						   En12 = lLojaEntradasProduto_Rep1.En12,
						   En13 = lLojaEntradasProduto_Rep1.En13,
						   En14 = lLojaEntradasProduto_Rep1.En14,
						   En15 = lLojaEntradasProduto_Rep1.En15,
						   En16 = lLojaEntradasProduto_Rep1.En16,
						   En17 = lLojaEntradasProduto_Rep1.En17,
						   En18 = lLojaEntradasProduto_Rep1.En18,
						   En19 = lLojaEntradasProduto_Rep1.En19,
						   En2 = lLojaEntradasProduto_Rep1.En2,
						   En20 = lLojaEntradasProduto_Rep1.En20,
						   En21 = lLojaEntradasProduto_Rep1.En21,
						   En22 = lLojaEntradasProduto_Rep1.En22,
						   En23 = lLojaEntradasProduto_Rep1.En23,
						   En24 = lLojaEntradasProduto_Rep1.En24,
						   En25 = lLojaEntradasProduto_Rep1.En25,
						   En26 = lLojaEntradasProduto_Rep1.En26,
						   En27 = lLojaEntradasProduto_Rep1.En27,
						   En28 = lLojaEntradasProduto_Rep1.En28,
						   En29 = lLojaEntradasProduto_Rep1.En29,
						   En3 = lLojaEntradasProduto_Rep1.En3,
						   En30 = lLojaEntradasProduto_Rep1.En30,
						   En31 = lLojaEntradasProduto_Rep1.En31,
						   En32 = lLojaEntradasProduto_Rep1.En32,
						   En33 = lLojaEntradasProduto_Rep1.En33,
						   En34 = lLojaEntradasProduto_Rep1.En34,
						   En35 = lLojaEntradasProduto_Rep1.En35,
						   En36 = lLojaEntradasProduto_Rep1.En36,
						   En37 = lLojaEntradasProduto_Rep1.En37,
						   En38 = lLojaEntradasProduto_Rep1.En38,
						   En39 = lLojaEntradasProduto_Rep1.En39,
						   En4 = lLojaEntradasProduto_Rep1.En4,
						   En40 = lLojaEntradasProduto_Rep1.En40,
						   En41 = lLojaEntradasProduto_Rep1.En41,
						   En42 = lLojaEntradasProduto_Rep1.En42,
						   En43 = lLojaEntradasProduto_Rep1.En43,
						   En44 = lLojaEntradasProduto_Rep1.En44,
						   En45 = lLojaEntradasProduto_Rep1.En45,
						   En46 = lLojaEntradasProduto_Rep1.En46,
						   En47 = lLojaEntradasProduto_Rep1.En47,
						   En48 = lLojaEntradasProduto_Rep1.En48,
						   En5 = lLojaEntradasProduto_Rep1.En5,
						   En6 = lLojaEntradasProduto_Rep1.En6,
						   En7 = lLojaEntradasProduto_Rep1.En7,
						   En8 = lLojaEntradasProduto_Rep1.En8,
						   En9 = lLojaEntradasProduto_Rep1.En9,
						   EntregaPedido = lLojaEntradasProduto_Rep1.EntregaPedido,
						   Filial = lLojaEntradasProduto_Rep1.Filial,
						   PedidoCompra = lLojaEntradasProduto_Rep1.PedidoCompra,
						   Preco1 = lLojaEntradasProduto_Rep1.Preco1,
						   Preco2 = lLojaEntradasProduto_Rep1.Preco2,
						   Preco3 = lLojaEntradasProduto_Rep1.Preco3,
						   Preco4 = lLojaEntradasProduto_Rep1.Preco4,
						   Produto = lLojaEntradasProduto_Rep1.Produto,
						   QtdeSaida = lLojaEntradasProduto_Rep1.QtdeEntrada,
						   RomaneioProduto = lLojaEntradasProduto_Rep1.RomaneioProduto,
						   Valor = lLojaEntradasProduto_Rep1.Valor
					   };

			return qret;
		}

		/// <summary>
		/// The client calls this first so that a long search definition travels once and the
		/// queries below need only the Guid.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid's default string form, which each lookup below rebuilds the same
			// way. The third argument is passed to WebCacheHelper unchanged.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, lookups for this Guid get no definition back.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradasByEntitySearchId(Guid entitySearchId)
		{
			// The `as string` cast gives null when nothing is cached under the key or the entry is
			// not a string. That null goes straight to the ...ByEntitySearch method, which decides
			// what it means.
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaTransitoEntradasByEntitySearch(lEntitySearchDefinition);
		}

		/// <summary>
		/// Same cache lookup as above, here delegating to the product-level search with
		/// associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearchId(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaTransitoEntradasProdutoByEntitySearch(lEntitySearchDefinition);
		}

		/// <summary>
		/// NoAssociations variants pass the definition to the matching NoAssociations search
		/// instead.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaTransitoEntradasByEntitySearchNoAssociations(lEntitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(lEntitySearchDefinition);
		}

		/// <summary>
		/// Same lookup-then-delegate pattern as the methods above, applied to LojaEntradas.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchId(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaEntradasByEntitySearch(lEntitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchId(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaEntradasProdutoByEntitySearch(lEntitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaEntradasByEntitySearchNoAssociations(lEntitySearchDefinition);
		}

		/// <summary>
		/// Same pattern, applied to LojaEntradasProduto without associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaEntradasProdutoByEntitySearchNoAssociations(lEntitySearchDefinition);
		}

		/// <summary>
		/// Same pattern, applied to LojaEntradasDif. Only the associated form of this search is
		/// offered here.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchId(Guid entitySearchId)
		{
			var lEntitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetLojaEntradasDifByEntitySearch(lEntitySearchDefinition);
		}

		#endregion
	}
}
