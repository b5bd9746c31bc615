namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using SolsaDex.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.POS9531.EDM;
	using Beltaro.Tools;
	
	
	// Implementations for standard domain service mutators and query methods can be
	// customized by using a partial class to add
	// OnChanged_<EntitySet> and/or OnChanging_<EntitySet> partial
	// methods in a different file.
    // ====================================================================================
    // LJ_ETL_LOJACOMPRAS
    // ====================================================================================

	public partial class LjEtlLojaComprasDomainService
	{
		// ====================================================================================
		// * Métodos JSON *
		// ====================================================================================
		#region JSON
		
        /// <summary>
        /// Método para retornar a ComprasProduto no formato JSON, no contexto do usuário logado.
        /// </summary>
		[Query(HasSideEffects=false)]
        [ComprasProdutoQueryCustomAuthorizationAuto()]
        [ComprasProdutoQueryCustomAuthorization()]
		public IQueryable<ComprasProduto> GetJsonComprasProdutoNoAssociations()
		{
			// The query is returned without being run, so filtering, sorting and paging sent by
			// the client are added to it before it executes. Only the authorization attributes on
			// this method guard this entry point, because calling the other query directly does
			// not run any attributes it carries.
			return this.GetComprasProdutoNoAssociations();
		}
		#endregion
		
	}
}
