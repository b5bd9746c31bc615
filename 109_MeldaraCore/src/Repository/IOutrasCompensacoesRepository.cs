/*
 * Extends the generic repository for Model.OutrasCompensacoes with one unpaged query driven by an
 * OutrasCompensacoesFilter object.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IOutrasCompensacoesRepository : IRepository<Model.OutrasCompensacoes>
	{
		List<Model.OutrasCompensacoes> RecuperarOutrasCompensacoes(Filter.OutrasCompensacoesFilter outrasCompensacoesFilter);
	}
}
