using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for consumption classes, looked up by code and consumption type.
    /// </summary>
    public interface IClasseConsumoRepository : IRepository<ClasseConsumo>
    {
        /// <summary>
        /// A class is identified by its code together with the consumption type, not by the code
        /// alone.
        /// </summary>
        ClasseConsumo RecuperarPorCodigoClasseConsumoTipoConsumo(int codigoClasseConsumo, string tipoConsumo);

        List<ClasseConsumo> RecuperarPorTipoConsumo(string tipoConsumo);
    }
}
