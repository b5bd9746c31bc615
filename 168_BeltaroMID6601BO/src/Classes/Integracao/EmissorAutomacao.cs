using System;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// The issuer an automatic user setup works with, taken from its MID_PFJ row once it is saved: CNPJ,
    /// solution, the system it came from, fancy name, economic group (id and description) and e-mails.
    /// </summary>
    public sealed class EmissorAutomacao
    {
        public EmissorAutomacao(string cnpj, Nullable<byte> idSolucao, SourceSystem origem, string nomeFantasia,
                                int idGrupoEconomico, string grupoEconomicoDesc, string email, string emailCC)
        {
            CNPJ = cnpj;
            IdSolucao = idSolucao;
            Origem = origem;
            NomeFantasia = nomeFantasia;
            IdGrupoEconomico = idGrupoEconomico;
            GrupoEconomicoDesc = grupoEconomicoDesc;
            Email = email;
            EmailCC = string.IsNullOrEmpty(emailCC)
                ? new string[0]
                : emailCC.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public string CNPJ { get; private set; }
        public Nullable<byte> IdSolucao { get; private set; }
        public SourceSystem Origem { get; private set; }
        public string NomeFantasia { get; private set; }
        public int IdGrupoEconomico { get; private set; }
        public string GrupoEconomicoDesc { get; private set; }
        public string Email { get; private set; }
        /// <summary>The copy addresses of the registration (MID_CADASTRO.EMAIL_CC, separated by ';').</summary>
        public string[] EmailCC { get; private set; }
    }
}
