// The engine's list of named connection strings (missing from the tree): ETLDomain and ETLLoader look a connection up by
// Name ("ETL", "EDM_<model>") and take its Connection; 167's CargaWebApi fills it from its own Connections.
namespace SolsaDex.App.Model
{
    public class Connections
    {
        public string Name { get; set; }
        public string Connection { get; set; }
    }
}
