/*
 * Adds one client-callable query to the partial domain service class, which runs over the POS9508
 * entity context. The query takes a serialized entity search string and returns an IQueryable of
 * LojaEntradasProdutoDif by passing that string unchanged to
 * GetLojaEntradasProdutoDifByEntitySearch on the same class.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using Beltaro.POS9508.EDM;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using LojaEntradasProdutoDif_Type = Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasProdutoDif; 


	/// <summary>
	/// Available methods:
	/// * GetJsonLojaEntradasProdutoDifByEntitySearch
	/// </summary>
	[Beltaro.ETL9004.BO.LorveRexLojaEntradas.LorveRexLojaEntradasDomainServiceCustomAuthorization()]
	[global::System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewLorveRexLojaEntradasDomainService", CodeProcessor = typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext
	{

        #region LojaEntradasProdutoDif

        /// <summary>
        /// Two authorization attributes wrap the query. Query(HasSideEffects = false) marks it as
        /// read-only, which lets RIA Services clients invoke it with HTTP GET.
        /// </summary>
        [Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasProdutoDifQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		[Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasProdutoDifQueryCustomAuthorization()]
		public IQueryable<LojaEntradasProdutoDif_Type> GetJsonLojaEntradasProdutoDifByEntitySearch(string serializedEntitySearch)
		{
            // The search string is not parsed or checked here, so null or malformed input goes
            // straight to the called method.
            return GetLojaEntradasProdutoDifByEntitySearch(serializedEntitySearch);
		}

        #endregion LojaEntradasProdutoDif
    }
}
