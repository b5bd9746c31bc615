/*
 * Lists tables, and the columns of a named table, as Model.Tabela and Model.Campo; unlike the
 * other interfaces here it does not extend IRepository.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IInformationSchemaRepository
    {
        List<Model.Tabela> GetAllTables();
        List<Model.Campo> GetAllColumns(string tableName);
    }
}
