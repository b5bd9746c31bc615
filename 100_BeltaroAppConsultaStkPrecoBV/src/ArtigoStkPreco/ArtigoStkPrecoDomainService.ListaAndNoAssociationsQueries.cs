/*
 * Query methods of a partial domain service that read stock and price data from the database
 * context. Each is marked Ignore, so it is not exposed as a domain operation, and each query
 * result is made distinct.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
	public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
	{
		[Ignore]
		public IQueryable<ArtigoStkPreco> GetArtigoStkPrecoNoAssociations()
		{	
			
			// The identity Select keeps the query unchanged, so Distinct then drops repeated
			// entities.
			var query = ArtigoStkPreco.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
	
			return query.Distinct();
		}

		
		[Ignore]
		public IEnumerable<ArtigoItensKit> GetArtigoItensKitNoAssociations()
		{
			// Always returns an empty list, so callers get no kit items but never null.
			IEnumerable<ArtigoItensKit> query = new List<ArtigoItensKit>();
			return query;
		}

		[Ignore]
		public System.Linq.IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoLista()
		{
			// Only four columns are projected, so rows sharing all four values collapse into one
			// after Distinct.
			var query = this.DbContext.POS_PRECO_ESTOQUE_LISTA.Select(entity0 => new ArtigoStkPrecoLista
			{
				CodArtigo = entity0.COD_ARTIGO,
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				DescArtigo = entity0.DESC_ARTIGO,
				Grade = entity0.GRADE,
			});
	
			return query.Distinct();
		}
		
		[Ignore]
		public System.Linq.IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoListaNoAssociations()
		{
			// Same projection as GetArtigoStkPrecoLista; change both together or their results
			// diverge.
			var query = this.DbContext.POS_PRECO_ESTOQUE_LISTA.Select(entity0 => new ArtigoStkPrecoLista
			{
				CodArtigo = entity0.COD_ARTIGO,
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				DescArtigo = entity0.DESC_ARTIGO,
				Grade = entity0.GRADE,
			});
	
			return query.Distinct();
		}
	}
}
