using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Solucao
{
    /// <summary>
    /// Filter of the solutions read: the version to read from and a record cap.
    /// </summary>
    public sealed class SolucaoQuery
    {
        public string ResultSetVersion { get; set; }
        public Nullable<int> QtdMaxRegistros { get; set; }
    }
}
