/*
 * Repository contract for UsuarioAutenticacao that adds a lookup of a single record by login
 * string.
 */
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    public interface IUsuarioAutenticacaoRepository : IRepository<UsuarioAutenticacao>
    {
        UsuarioAutenticacao GetByLogin(string login);
    }
}
