/*
 * Extends the generic repository for Model.Parceiro with a single-result CNPJ lookup and four
 * paged company queries. The four queries have identical signatures and differ only by name, so a
 * caller chooses which set of partners to get by picking the method.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IParceiroRepository : IRepository<Model.Parceiro>
    {
        /// <summary>
        /// Returns one entity, not a list, for a CNPJ string; the signature does not fix the format
        /// of the string.
        /// </summary>
        Model.Parceiro GetByCNPJ(string cnpj);
        List<Model.Parceiro> RecuperarParceirosPorUsuarioCompanhia(int idCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
        List<Model.Parceiro> RecuperarParceirosAtivosPorUsuarioCompanhia(int idCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		List<Model.Parceiro> RecuperarParceirosTransportadoresPorUsuarioCompanhia(int idCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		List<Model.Parceiro> RecuperarParceirosFornecedoresPorUsuarioCompanhia(int idCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
	}
}
