using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Parametro
{
    /// <summary>
    /// A MID parameter (MID_PARAM) as the integration carries it between PDEs: its id where it came
    /// from and the PDE, the parameter's id, code, type, title, default value and flags, and the
    /// scope it applies to (CNPJ, state, product, economic group, solution), given by ids or by
    /// their names (SiglaUf, CnpjCpfMatriz, DescGrupoEconomico, Solucao), which the rules resolve.
    /// </summary>
    public sealed class MidParam : IntegracaoBase
    {
        public int IdOrigem { get; set; }
        public string IdPDE { get; set; }
        public int IdParam { get; set; }
        public int CodigoParametro { get; set; }
        public string CnpjCpf { get; set; }
        public Nullable<short> IdUf { get; set; }
        public string SiglaUf { get; set; }
        public Nullable<int> IdProduto { get; set; }
        public short TipoParametro { get; set; }
        public string Titulo { get; set; }
        public string ValorDefault { get; set; }
        public bool PermiteAltExcl { get; set; }
        public DateTime DataAlteracao { get; set; }
        public bool Inativo { get; set; }
        public Nullable<int> GrupoEconomico { get; set; }
        public string CnpjCpfMatriz { get; set; }
        public string DescGrupoEconomico { get; set; }
        public Nullable<byte> IdSolucao { get; set; }
        public string Solucao { get; set; }
        public Nullable<bool> IntegrarNosPde { get; set; }
    }
}
