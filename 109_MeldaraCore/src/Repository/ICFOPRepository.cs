using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for CFOP codes, by single code or by code range.
    /// </summary>
    public interface ICFOPRepository : IRepository<CFOP>
    {
        CFOP RecuperaPorCodigo(int Codigo);
        /// <summary>
        /// Looks up by an initial and a final code, which set the range.
        /// </summary>
        List<CFOP> RecuperaPorCFOPIntervalo(int CodigoInicial, int CodigoFinal);
    }
}
