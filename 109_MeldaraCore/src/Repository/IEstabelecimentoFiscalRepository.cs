using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal establishments.
    /// </summary>
    public interface IEstabelecimentoFiscalRepository : IRepository<EstabelecimentoFiscal>
    {
        /// <summary>
        /// Looks up by CNPJ alone, without a company, and returns one establishment.
        /// </summary>
        EstabelecimentoFiscal RecuperarEstabelecimentoPorCNPJ(string cnpj);

        EstabelecimentoFiscal RecuperarEstabelecimentoFiscalPorIdentificador(int IDEstabFiscal);

        /// <summary>
        /// Returns the single headquarters establishment of a company.
        /// </summary>
        EstabelecimentoFiscal RecuperarMatrizPorCompanhia(int idCompanhia);

        /// <summary>
        /// Same CNPJ lookup as above, but limited to one company.
        /// </summary>
        EstabelecimentoFiscal RecuperarEstabelecimentoFiscalPorCompanhiaCnpj(Companhia companhia, string cnpj);

        /// <summary>
        /// Looks up by establishment code within a company.
        /// </summary>
        EstabelecimentoFiscal RecuperarEstabelecimentoFiscalPorCompanhiaCodigo(Companhia companhia, string codigo);

        List<EstabelecimentoFiscal> RecuperarEstabelecimentoFiscalPorCompanhia(Companhia companhia);

        /// <summary>
        /// Same result as the Companhia overload above, but takes only the company id.
        /// </summary>
        List<EstabelecimentoFiscal> RecuperarEstabelecimentoFiscalPorIdCompanhia(int idCompanhia);

        /// <summary>
        /// Paged by company; totalRow is returned by ref.
        /// </summary>
        List<EstabelecimentoFiscal> GetByEmpresa(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);


    }
}
