using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// A module of a profile: its id and the access rule (a RegraAcesso code) and transaction rule given on it.
    /// </summary>
    public sealed class Modulo
    {
        public Guid UId { get; set; }
        public int RegraAcesso { get; set; }
        public string RegraTransacao { get; set; }
    }
}
