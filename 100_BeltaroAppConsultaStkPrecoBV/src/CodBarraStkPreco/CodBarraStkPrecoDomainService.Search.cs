// The searches CodBarraItensKit, CodBarraStkPreco.BusinessFilterAndKeyProperties.cs and CodBarraStkPrecoDomainService.SearchIdAndExampleQueries.cs call
// that are in none of the service's files, written as ArtigoStkPrecoDomainService's counterparts:
// the record without associations runs the same search as GetCodBarraStkPrecoByEntitySearch, and
// the kit items, which no search here reads from the database, come back as an empty list.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
	public partial class CodBarraStkPrecoDomainService
	{
		[Ignore]
		public IQueryable<CodBarraStkPreco> GetCodBarraStkPrecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			return GetCodBarraStkPrecoByEntitySearch(serializedEntitySearch, jEntitySearch).Distinct();
		}

		[Ignore]
		public IEnumerable<CodBarraItensKit> GetCodBarraItensKitByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> eSearch = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			return new List<CodBarraItensKit>();
		}

		[Ignore]
		public IEnumerable<CodBarraItensKit> GetCodBarraItensKitByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			return GetCodBarraItensKitByEntitySearch(serializedEntitySearch, jEntitySearch);
		}
	}
}
