/*
 * Extends the generic repository for Model.MovimentoInventario with one unpaged query driven by a
 * MovimentoInventarioFilter object.
 */
using Meldara.Core.Filter;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IMovimentoInventarioRepository : IRepository<Model.MovimentoInventario>
    {
        List<Model.MovimentoInventario> Recuperar(MovimentoInventarioFilter movimentoInventarioFilter);
    }
}
