using System;
using System.Collections.Generic;
using Beltaro.TCS0101.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// A user as the integration carries it between the MIDe (TCS_USUARIO, its economic group and profiles) and
    /// the portal (its sign-in, accesses and Membership account). IdOrigemGuid is the user's id where it came
    /// from; IsFromExternalSource marks a user made here (automatic setup) rather than read from another PDE.
    /// </summary>
    public sealed class UsuarioData : IntegracaoBase
    {
        public Nullable<Guid> IdOrigemGuid { get; set; }
        public string IdPDE { get; set; }
        public string Nome { get; set; }
        public string CNPJ { get; set; }
        public string IdPFJ { get; set; }
        public string DescGrupoEcon { get; set; }
        public Nullable<int> GrupoEconId { get; set; }
        public bool IsFromExternalSource { get; set; }
        public Autenticacao Autenticacao { get; set; }
        public MembershipData Membership { get; set; }
        public ICollection<Perfil> Perfis { get; set; }

        public UsuarioData()
        {
            Perfis = new List<Perfil>();
        }

        /// <summary>
        /// The user an automatic setup makes for an issuer: a new id, the login's name as user, sign-in and
        /// Membership name, the issuer's e-mail, economic group and CNPJ, the profile chosen for its type
        /// (<paramref name="perfil"/>) and the login's password as its Membership password.
        /// </summary>
        public static UsuarioData FromExternalSource(UsuarioExternalData data, TCS_PERFIL perfil, EmissorAutomacao emissor)
        {
            return new UsuarioData
            {
                IdOrigemGuid = Guid.NewGuid(),
                Nome = data.Nome,
                CNPJ = data.CNPJ,
                IdPFJ = data.CNPJ,
                DescGrupoEcon = emissor.GrupoEconomicoDesc,
                GrupoEconId = emissor.IdGrupoEconomico,
                IsFromExternalSource = true,
                Autenticacao = new Autenticacao
                {
                    Nome = data.Nome,
                    NomeUsuario = data.Nome,
                    Email = emissor.Email,
                    VigenciaInicial = DateTime.Now,
                    Acessos = new List<Acesso>()
                },
                Membership = new MembershipData
                {
                    AppName = "/",
                    Password = data.Senha,
                    Email = emissor.Email,
                    User = new MembershipDataUser { Name = data.Nome }
                },
                Perfis = new List<Perfil>
                {
                    new Perfil
                    {
                        Id = perfil.ID_PERFIL,
                        Descricao = perfil.DESC_PERFIL,
                        Modulos = new List<Modulo>()
                    }
                }
            };
        }
    }
}
