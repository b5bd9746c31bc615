using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for revenue codes, looked up by withheld tax.
    /// </summary>
    public interface ICodigoReceitaRepository : IRepository<CodigoReceita>
    {
        List<CodigoReceita> RecuperarCodigoReceitaImpostoRetido(ImpostoRetido impostoRetido);
    }
}
