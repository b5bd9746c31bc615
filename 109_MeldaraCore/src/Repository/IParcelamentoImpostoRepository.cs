/*
 * Extends the generic repository for Model.ParcelamentoImposto with one unpaged query driven by a
 * ParcelamentoImpostoFilter object.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IParcelamentoImpostoRepository : IRepository<Model.ParcelamentoImposto>
	{
		List<Model.ParcelamentoImposto> RecuperarParcelamentoImposto(Filter.ParcelamentoImpostoFilter parcelamentoImpostoFilter);
	}
}
