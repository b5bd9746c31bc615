/*
 * Exposes to domain-service clients a read-only query over Etl03InventarioAjuste records whose
 * search criteria arrive as one serialized string. The method passes that string unchanged to the
 * service's non-Json search method and returns its query, so parsing and filtering happen there.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
	using System;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Beltaro.Data;
	using SolsaDex.EDM;
	using Beltaro.POS9508.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;
	using Beltaro.POS9531.EDM;

	// Implements application logic using the POS9522 context.
	[LjEtlInventarioDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		/// <summary>
		/// Query method Etl03InventarioAjuste get by json (Only Complex Type)
		/// </summary>
		[Etl03InventarioAjusteQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<Etl03InventarioAjuste> GetJsonEtl03InventarioAjusteByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// No null or empty check happens here, so such input reaches the delegated method as
			// given; the returned IQueryable is still unexecuted.
			return this.GetEtl03InventarioAjusteByEntitySearchNoAssociations(serializedEntitySearch);
		}
	}
}
