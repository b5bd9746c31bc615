/*
 * Carries string values for client, branch and replication settings, plus one boolean flag beside
 * the source ERP prefix.
 */
namespace SolsaDex.App.Model
{
    public class LjEtlParameters
    {
        public string CodigoCliente { get; set; }
        public string CodigoFilial { get; set; }
        public string NumDados { get; set; }
        public string TiposReplicacao { get; set; }
        public string PrefixoErpOrigem { get; set; }
        public bool PrefixoErpMaster { get; set; }
    }
}
