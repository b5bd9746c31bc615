/*
 * Extends the generic repository for Model.ParceiroEndereco with a read and a delete, both keyed
 * by partner ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IParceiroEnderecoRepository : IRepository<Model.ParceiroEndereco>
	{
		List<Model.ParceiroEndereco> GetByParceiro(int idParceiro);
		void DeleteByParceiro(int idParceiro);
	}
}
