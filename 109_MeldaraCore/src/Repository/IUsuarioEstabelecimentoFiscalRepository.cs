/*
 * Repository contract for UsuarioEstabelecimentoFiscal that adds one query listing the records for
 * a given Usuario.
 */
using Meldara.Core.Model;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IUsuarioEstabelecimentoFiscalRepository : IRepository<UsuarioEstabelecimentoFiscal>
    {
        List<UsuarioEstabelecimentoFiscal> RecuperarEstabelecimentosUsuario(Usuario usuario);
    }
}
