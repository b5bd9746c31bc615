/*
 * Filter criterion: a field name and value for one ETL type.
 */
namespace SolsaDex.WebApp.Base.Model
{
    public class FiltroTabela
    {
        public int IdEtlTipo { get; set; }
        public string Campo { get; set; }
        public object Valor { get; set; }
    }
}
