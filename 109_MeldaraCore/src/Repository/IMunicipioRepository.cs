/*
 * Extends the generic repository for Model.Municipio with a single-result lookup by IBGE code and
 * with unpaged and paged lookups by state ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IMunicipioRepository : IRepository<Model.Municipio>
	{
		Model.Municipio RecuperarMunicipioPorCodigoIBGE(int codigoIBGE);
		List<Model.Municipio> GetByEstado(int IDEstado);
		List<Model.Municipio> GetByEstado(int IDEstado, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
	}
}
