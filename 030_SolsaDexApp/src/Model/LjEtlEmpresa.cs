/*
 * Data holder linking a company number to a branch code and description.
 */
namespace SolsaDex.App.Model
{
    public class LjEtlEmpresa
    {
        public int Empresa { get; set; }
        public string CodigoFilial { get; set; }
        public string DescEmpresa { get; set; }
    }
}
