/*
 * Extends the generic repository for Model.ParceiroAlteracao with a read and a delete, both keyed
 * by partner ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IParceiroAlteracaoRepository : IRepository<Model.ParceiroAlteracao>
	{
		List<Model.ParceiroAlteracao> GetByParceiro(int idParceiro);
		void DeleteByParceiro(int idParceiro);
	}
}
