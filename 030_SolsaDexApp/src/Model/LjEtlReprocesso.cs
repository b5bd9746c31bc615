/*
 * Holds one string property, IdEnsemble, with public get and set.
 */
namespace SolsaDex.App.Model
{
    public class LjEtlReprocesso
    {
        public string IdEnsemble { get; set; }
    }
}
