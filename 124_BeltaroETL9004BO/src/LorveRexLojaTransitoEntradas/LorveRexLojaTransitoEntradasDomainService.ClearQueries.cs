/*
 * Builds blank template records for the transit-entry screens, either a single empty header
 * holding one empty product line or a single empty product line, and exposes the LojaEntradas
 * query under a second name. The Json variants only delegate to the matching method, so both names
 * return the same result.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Authentication;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Tm = Beltaro.Business.Tools; using Bo = Beltaro.ETL9004.BO;
using System.Data.Objects;

using Beltaro.Tools;
using Edm = Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    [EnableClientAccessAttribute()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<Edm.POS9508>, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects = true)]
		public IEnumerable<wLojaTransitoEntradas> ClearwLojaTransitoEntradas()
		{
			// The result always holds exactly one new header, with default values, wrapped in a
			// list so it fits the IEnumerable query signature.
			List<wLojaTransitoEntradas> wLojaTransitoEntradasList = new List<wLojaTransitoEntradas>();
			wLojaTransitoEntradasList.Add(new wLojaTransitoEntradas());
			// Assigning a concrete List here is what makes the cast on the next line valid when
			// the empty product row is added.
			wLojaTransitoEntradasList[0].wLojaTransitoEntradasProdutosList = new List<wLojaTransitoEntradasProdutos>();
			((List<wLojaTransitoEntradasProdutos>)wLojaTransitoEntradasList[0].wLojaTransitoEntradasProdutosList).Add(new wLojaTransitoEntradasProdutos());
			return wLojaTransitoEntradasList;
		}
		
		/// <summary>
		/// With HasSideEffects false, RIA Services lets clients call this by GET, while the wrapped
		/// method requires POST.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<wLojaTransitoEntradasProdutos> ClearJsonwLojaTransitoEntradasProdutos()
		{
			return ClearwLojaTransitoEntradasProdutos();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<wLojaTransitoEntradasProdutos> ClearwLojaTransitoEntradasProdutos()
		{
			List<wLojaTransitoEntradasProdutos> wLojaTransitoEntradasProdutosList = new List<wLojaTransitoEntradasProdutos>();
			wLojaTransitoEntradasProdutosList.Add(new wLojaTransitoEntradasProdutos());
			return wLojaTransitoEntradasProdutosList;
		}
		/// <summary>
		/// Returns GetLojaEntradas unchanged, gated by these two authorization attributes.
		/// </summary>
		[LojaEntradasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetJsonLojaEntradas()
        {
            return GetLojaEntradas();
        }


    }
}
