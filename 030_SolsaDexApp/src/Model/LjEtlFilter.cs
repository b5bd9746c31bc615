// A load's filter per ETL type (missing from the tree): 167's CargaWebApi builds one per selected type, holding the
// type's id and its serialized EntitySearch list, for the engine's Filtros.
namespace SolsaDex.App.Model
{
    public class LjEtlFilter
    {
        public short IdEtltipo { get; set; }
        public string Filtro { get; set; }
    }
}
