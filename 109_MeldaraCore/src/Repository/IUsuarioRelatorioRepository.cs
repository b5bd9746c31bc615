/*
 * Repository contract for UsuarioRelatorio with one extra void operation that takes a Relatorio.
 */
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    public interface IUsuarioRelatorioRepository : IRepository<UsuarioRelatorio>
    {
        void ExcluirUsuariosRelatorio(Relatorio relatorio);
    }
}
