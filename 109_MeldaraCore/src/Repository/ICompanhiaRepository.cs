using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for companies, by code or by user.
    /// </summary>
    public interface ICompanhiaRepository : IRepository<Companhia>
    {
	    Companhia GetByCodigo(string codigoCIA);

        /// <summary>
        /// Returns only the companies linked to the given user id.
        /// </summary>
        List<Companhia> RecuperarPorUsuario(int userId);
    }
}
