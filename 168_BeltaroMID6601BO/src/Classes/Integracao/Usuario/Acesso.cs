using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// An access of the user's sign-in: company, application and access group, with a description.
    /// </summary>
    public sealed class Acesso
    {
        public Guid UIdEmpresa { get; set; }
        public Guid UIdAplicacao { get; set; }
        public Guid UIdGrupoAcesso { get; set; }
        public string Descricao { get; set; }
    }
}
