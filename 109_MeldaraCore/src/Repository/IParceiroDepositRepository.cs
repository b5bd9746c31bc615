/*
 * Extends the generic repository for Model.ParceiroDeposit with a read and a delete, both keyed by
 * partner ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IParceiroDepositRepository : IRepository<Model.ParceiroDeposit>
	{
		List<Model.ParceiroDeposit> GetByParceiro(int idParceiro);
		void DeleteByParceiro(int idParceiro);
	}
}
