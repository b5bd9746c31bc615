using System.Linq;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// What the domain services ask of the POS context besides its sets, as the framework's own
    /// contexts (ControleSistemaContext, AutorizacaoContext) answer it.
    /// </summary>
    public partial class ConectorPOS
    {
        /// <summary>
        /// The ADO.NET provider the context runs on: "SQLite" for a SQLite connection, otherwise
        /// "SQLServer". The services save without an ambient transaction on SQLite.
        /// </summary>
        public string ProviderName
        {
            get { return Database.Connection is System.Data.SQLite.SQLiteConnection ? "SQLite" : "SQLServer"; }
        }

        /// <summary>
        /// The "TABLE.COLUMN" filters switched off for a table. None is switched off, so every
        /// entity keeps its filters.
        /// </summary>
        public string[] GetFilteringDisabledList(string entityName)
        {
            return new string[] { };
        }

        /// <summary>
        /// One row for the seller with that code: 1 when the PIN is the seller's password, else 0.
        /// No row when no seller has the code.
        /// </summary>
        public IQueryable<int> ValidaPin(string codigoVendedor, string pin)
        {
            return LJV_VENDEDOR.Where(v => v.COD_VENDEDOR == codigoVendedor).Select(v => v.SENHA == pin ? 1 : 0);
        }
    }
}
