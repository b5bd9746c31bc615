/*
 * Serves rows of the LJ_ETL_MONITOR table as a query of LjEtlMonitor objects, and a second query
 * of LjEtlMonitorDetalhes objects under another operation name. The monitor query may first run an
 * authorization check by hand and records a pass in the shared IsSecure flag, so later calls in
 * which the flag is already set skip the check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

// ReSharper disable InconsistentNaming
namespace Beltaro.ETL9003.BO.Monitor
{
	public partial class MonitorDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
	{
		#region Partial Query Methods

		[LjEtlMonitorQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[LjEtlMonitorQueryCustomAuthorization]

		public IQueryable<LjEtlMonitor> GetLjEtlMonitorNoAssociations()
		{
			#region custom auth attribute

			if (!IsSecure)
			{
				// The check by hand runs when the operation context is missing or the current
				// operation name is not one of the two listed names. Commas wrap both the list and
				// the name, so only whole names match: for example, ",GetLjEtlMonitor," is not
				// found in ",GetLjEtlMonitorNoAssociations,GetJsonLjEtlMonitorNoAssociations,".
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("," + "GetLjEtlMonitorNoAssociations" + "," + "GetJsonLjEtlMonitorNoAssociations" + ",")
					.Contains("," + this.ServiceContext.Operation.Name + ",") == false)
				{
					var result = new LjEtlMonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);

					// Any result other than Allowed stops the query with its error message before
					// any data is read.
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					// Set only after a pass, so a failed check leaves the flag false and the next
					// call checks again.
					IsSecure = true;
				}
			}
			#endregion
			// The query runs only when the caller enumerates it, so any filters or paging the
			// caller adds are applied before rows are read. Each column is copied field by field,
			// while Ping is always the constant 100 and does not come from the table.
			return from lj_etl_monitor in this.ObjectContext.LJ_ETL_MONITOR
                   select new LjEtlMonitor
                   {
                       Ano = lj_etl_monitor.ANO,
                       CodigoFilial = lj_etl_monitor.CODIGO_FILIAL,
                       Dia = lj_etl_monitor.DIA,
                       Dia1 = lj_etl_monitor.DIA1,
                       Dia10 = lj_etl_monitor.DIA10,
                       Dia11 = lj_etl_monitor.DIA11,
                       Dia12 = lj_etl_monitor.DIA12,
                       Dia13 = lj_etl_monitor.DIA13,
                       Dia14 = lj_etl_monitor.DIA14,
                       Dia15 = lj_etl_monitor.DIA15,
                       Dia16 = lj_etl_monitor.DIA16,
                       Dia17 = lj_etl_monitor.DIA17,
                       Dia18 = lj_etl_monitor.DIA18,
                       Dia19 = lj_etl_monitor.DIA19,
                       Dia2 = lj_etl_monitor.DIA2,
                       Dia20 = lj_etl_monitor.DIA20,
                       Dia21 = lj_etl_monitor.DIA21,
                       Dia22 = lj_etl_monitor.DIA22,
                       Dia23 = lj_etl_monitor.DIA23,
                       Dia24 = lj_etl_monitor.DIA24,
                       Dia25 = lj_etl_monitor.DIA25,
                       Dia26 = lj_etl_monitor.DIA26,
                       Dia27 = lj_etl_monitor.DIA27,
                       Dia28 = lj_etl_monitor.DIA28,
                       Dia29 = lj_etl_monitor.DIA29,
                       Dia3 = lj_etl_monitor.DIA3,
                       Dia30 = lj_etl_monitor.DIA30,
                       Dia31 = lj_etl_monitor.DIA31,
                       Dia4 = lj_etl_monitor.DIA4,
                       Dia5 = lj_etl_monitor.DIA5,
                       Dia6 = lj_etl_monitor.DIA6,
                       Dia7 = lj_etl_monitor.DIA7,
                       Dia8 = lj_etl_monitor.DIA8,
                       Dia9 = lj_etl_monitor.DIA9,
                       Empresa = lj_etl_monitor.EMPRESA,
                       Filial = lj_etl_monitor.FILIAL,
                       Id = lj_etl_monitor.ID,
                       Mes = lj_etl_monitor.MES,
                       Ping = 100,
                       Uf = lj_etl_monitor.UF
                   };
        }
		[Query(HasSideEffects = false)]
		[LjEtlMonitorDetalhesQueryCustomAuthorization]
		[LjEtlMonitorDetalhesQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesNoAssociations()
		{
			// Hands back the same query as GetLjEtlMonitorDetalhesNoAssociations, under this
			// separate operation name with its own attributes.
			return this.GetLjEtlMonitorDetalhesNoAssociations();
		}
		#endregion


	}
}
