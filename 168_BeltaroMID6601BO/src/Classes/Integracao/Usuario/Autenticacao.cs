using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// The user's portal sign-in (TCS_USUARIO_AUTENTICACAO): names, company, state, validity, password expiry,
    /// e-mail and its accesses.
    /// </summary>
    public sealed class Autenticacao
    {
        public string Nome { get; set; }
        public Guid UIdEmpresa { get; set; }
        public string NomeCurtoUsuario { get; set; }
        public string NomeUsuario { get; set; }
        public bool Inativo { get; set; }
        public Nullable<DateTime> VigenciaInicial { get; set; }
        public Nullable<DateTime> VigenciaFinal { get; set; }
        public Nullable<DateTime> DataExpiraSenha { get; set; }
        public string Email { get; set; }
        public ICollection<Acesso> Acessos { get; set; }

        public Autenticacao()
        {
            Acessos = new List<Acesso>();
        }
    }
}
