using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the records of a digital file, with paging, child lookup and SQL statement
    /// helpers.
    /// </summary>
    public interface IArquivoDigitalRegistroRepository : IRepository<ArquivoDigitalRegistro>
    {
        List<ArquivoDigitalRegistro> RecuperarRegistrosCompletosGeracaoArquivoDigital(List<int> idsRegistros);
        List<ArquivoDigitalRegistro> RecuperarRegistrosFilhos(ArquivoDigitalRegistro arquivoDigitalRegistro);
        List<ArquivoDigitalRegistro> RecuperarRegistrosPorArquivoDigital(ArquivoDigital arquivoDigital);
        /// <summary>
        /// Paged overload: totalRow is passed by ref and carries back the row count alongside the
        /// page.
        /// </summary>
        List<ArquivoDigitalRegistro> RecuperarRegistrosPorArquivoDigital(int IDArquivoDigital, int page, int pageSize, int skip, ref int totalRow, System.Collections.Generic.List<DataSort> sort, DataFilter filter);
        /// <summary>
        /// Takes a raw SQL statement as text and returns the fields it yields.
        /// </summary>
        List<Campo> RecuperarListaCamposInstrucaoSQL(string statement);
        /// <summary>
        /// Validates a raw SQL statement passed as text; the method name contains a non-ASCII
        /// character that callers must match exactly.
        /// </summary>
        bool ValidarInstruçãoSQL(string statement);
        /// <summary>
        /// Sets only the selected flag of the given record.
        /// </summary>
        void UpdateSelecionado(int IDArquiDigitalRegistro, bool statusSelecionado);
    }
}
