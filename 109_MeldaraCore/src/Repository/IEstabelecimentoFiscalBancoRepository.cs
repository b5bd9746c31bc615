using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the bank accounts of a fiscal establishment.
    /// </summary>
    public interface IEstabelecimentoFiscalBancoRepository : IRepository<EstabelecimentoFiscalBanco>
    {
        List<EstabelecimentoFiscalBanco> RecuperarContasBancarias(EstabelecimentoFiscal estabelecimentoFiscal);
    }
}
