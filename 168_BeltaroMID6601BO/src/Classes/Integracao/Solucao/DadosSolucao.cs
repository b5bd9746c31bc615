using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Solucao
{
    /// <summary>
    /// A solution (MID_SOLUCAO) as the integration carries it between PDEs: its id where it came from, the PDE,
    /// description, vertical, e-mail, user and the IP addresses allowed for it (MID_SOLUCAO_IP).
    /// </summary>
    public sealed class DadosSolucao : IntegracaoBase
    {
        public int IdOrigem { get; set; }
        public string IdPDE { get; set; }
        public string Desc { get; set; }
        public string Vertical { get; set; }
        public string Email { get; set; }
        public Nullable<Guid> UIdUsuario { get; set; }
        public ICollection<string> IPs { get; set; }

        public DadosSolucao()
        {
            IPs = new List<string>();
        }
    }
}
