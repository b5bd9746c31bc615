using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for states.
    /// </summary>
    public interface IEstadoRepository : IRepository<Estado>
    {
        List<Estado> RecuperarPorPais(Pais pais);

        Estado RecuperarEstadoPorCodigo(int codigoEstado);

        /// <summary>
        /// uf is the state abbreviation, matched within the given country.
        /// </summary>
        Estado RecuperarEstadoPorPaisEstado(Pais pais, string uf);
    }
}
