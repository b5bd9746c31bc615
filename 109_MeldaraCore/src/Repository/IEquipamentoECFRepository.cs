using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for ECF equipment by company and establishment.
    /// </summary>
    public interface IEquipamentoECFRepository : IRepository<EquipamentoECF>
    {
        List<EquipamentoECF> RecuperarEquipamentosECF(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal);
    }
}
