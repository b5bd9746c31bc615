/*
 * Extends the generic repository for Model.Inventario with one unpaged query driven by an
 * InventarioFilter object.
 */
using Meldara.Core.Filter;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IInventarioRepository : IRepository<Meldara.Core.Model.Inventario>
    {
        List<Model.Inventario> GetByFilter(InventarioFilter filter);
    }
}
