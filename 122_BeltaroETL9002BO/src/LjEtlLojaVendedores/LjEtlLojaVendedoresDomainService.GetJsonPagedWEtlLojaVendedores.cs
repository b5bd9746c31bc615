/*
 * Adds a second query entry point that passes its search string, skip and take unchanged to
 * GetPagedWEtlLojaVendedores and returns that query as it is, adding only its own authorization
 * attribute.
 */
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>
	{
		[Query(HasSideEffects = false)]
		[WEtlLojaVendedoresQueryCustomAuthorization]
		public IQueryable<WEtlLojaVendedores> GetJsonPagedWEtlLojaVendedores(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedWEtlLojaVendedores(serializedEntitySearch, skip, take);
		}
	}
}
