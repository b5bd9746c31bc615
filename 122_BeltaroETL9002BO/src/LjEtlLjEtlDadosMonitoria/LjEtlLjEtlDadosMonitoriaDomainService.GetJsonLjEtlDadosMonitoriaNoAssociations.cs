/*
 * Exposes a read-only domain-service query for LjEtlDadosMonitoria entities that passes its work
 * to GetLjEtlDadosMonitoriaNoAssociations, behind two custom authorization attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{

		/// <summary>
		/// HasSideEffects = false declares that running this query changes no data.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LjEtlDadosMonitoriaQueryCustomAuthorization]
		[LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlDadosMonitoria> GetJsonLjEtlDadosMonitoriaNoAssociations()
		{

			// Returns the other query's result unchanged, adding no filtering or ordering of its
			// own.
			return this.GetLjEtlDadosMonitoriaNoAssociations();
		}

	}
}
