/*
 * Holds a branch's numeric id, code and name.
 */
namespace SolsaDex.App.Model
{
    internal class LjEtlLoja
    {
        public int      IdFilial { get; set; }
        public string   CodigoFilial { get; set; }
        public string   NomeFilial { get; set; }
    }
}
