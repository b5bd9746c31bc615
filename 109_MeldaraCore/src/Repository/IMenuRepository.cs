/*
 * Extends the generic repository for Model.Menu with a lookup of the menus for a given user.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IMenuRepository : IRepository<Model.Menu>
    {
        List<Model.Menu> GetMenuUsuario(Model.Usuario usuario);
    }
}
