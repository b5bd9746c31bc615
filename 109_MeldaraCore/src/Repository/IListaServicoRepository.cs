/*
 * Extends the generic repository for Model.ListaServico with a lookup by a nullable service-type
 * code.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IListaServicoRepository : IRepository<Model.ListaServico>
    {
        List<Model.ListaServico> GetByTipoServico(int? codigoTipoServico);
    }
}
