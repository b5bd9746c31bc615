using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for documents issued on ECF equipment.
    /// </summary>
    public interface IDocFiscalEmitidoECFRepository : IRepository<DocFiscalEmitidoECF>
    {
        List<DocFiscalEmitidoECF> RecuperarDocsFiscaisEmitidosECF(Reducao reducao);
        /// <summary>
        /// Paged by equipment id; totalRow is returned by ref.
        /// </summary>
        List<DocFiscalEmitidoECF> RecuperarDocsFiscaisEmitidosECF(int IDEquipamentoECF, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);

        /// <summary>
        /// Narrows the paged query to a single reduction on that equipment.
        /// </summary>
        List<DocFiscalEmitidoECF> RecuperarDocsFiscaisEmitidosECF(int IDEquipamentoECF, int IDReducao, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort,
                                                          DataFilter filter);
    }
}
