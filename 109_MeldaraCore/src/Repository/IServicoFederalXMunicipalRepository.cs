/*
 * Extends the generic repository for Model.ServicoFederalXMunicipal with an unpaged lookup by
 * company ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IServicoFederalXMunicipalRepository : IRepository<Model.ServicoFederalXMunicipal>
	{
		List<Model.ServicoFederalXMunicipal> GetByEmpresa(int IDEmpresa);
	}
}
