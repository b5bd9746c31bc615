/*
 * Extends the generic repository for Model.PagamentoDARF with one unpaged query driven by a
 * PagamentoDARFFilter.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IPagamentoDARFRepository : IRepository<Model.PagamentoDARF>
	{
		List<Model.PagamentoDARF> RecuperarPagamentoDARF(Filter.PagamentoDARFFilter pagamentoDARFFilter);
	}
}
