/*
 * Plain data class with five settable string properties describing one store, with no logic or
 * validation.
 */
namespace SolsaDex.WebApp.Base.Model
{
    public class LojasVarejo {

        public string CodigoFilialDesc { get; set; }
        public string CodigoFilial { get; set; }
        public string CodFilial { get; set; }
        public string Filial { get; set; }
        public string EtlInstalado { get; set; }

    }
}
