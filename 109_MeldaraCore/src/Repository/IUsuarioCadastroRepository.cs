/*
 * Repository contract for UsuarioCadastro adding a login lookup, a parameterless list query, and a
 * Rota list for a user id.
 */
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    public interface IUsuarioCadastroRepository : IRepository<UsuarioCadastro>
    {
        UsuarioCadastro GetByLogin(string login);
        List<UsuarioCadastro> GetAtivos();
        List<Rota> GetPermissions(int idUsuario);
    }
}
