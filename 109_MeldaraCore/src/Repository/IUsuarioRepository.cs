/*
 * Repository contract for Usuario that adds a lookup of one Usuario by login string.
 */
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    public interface IUsuarioRepository : IRepository<Usuario>
    {
        Usuario GetByLogin(string login);
    }
}
