/*
 * Exposes one more client-callable query on this domain service, returning the IQueryable from
 * GetEtl01InventarioProduto unchanged under its own name and authorization attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlInventario {
	[LjEtlInventarioDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext { 
	#region Métodos Personalizados de Consulta

		/// <summary>
		/// Runs as a side-effect-free read, with its own authorization attribute on top of the
		/// class-level one.
		/// </summary>
		[Query(HasSideEffects = false)]
		[Etl01InventarioProdutoQueryCustomAuthorization]
		public IQueryable<Etl01InventarioProduto> GetJsonEtl01InventarioProduto() {
			// Adds no filtering, so results follow GetEtl01InventarioProduto exactly.
			return GetEtl01InventarioProduto();
		}

		#endregion

	}
}
