using System;
using System.Linq;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Classes.Integracao;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    public partial class IntegracaoEmissorRules
    {
        /// <summary>
        /// Whether an issuer with the CNPJ is registered (MID_PFJ): when it is, the answer carries its economic
        /// group and its fancy name; when it is not, the call is refused (DomainException), as the other issuer
        /// lookups of the integration refuse an unknown CNPJ.
        /// </summary>
        public IntegracaoResponse ExistsEmissor(string cnpj)
        {
            if (string.IsNullOrWhiteSpace(cnpj))
            {
                DomainExceptionHelper.ThrowAsRequiredValueException<Integracao.Emissor.Pessoa>(p => p.CNPJCPF);
            }

            using (IDBScope scope = DBScope.BeginNoTransaction<MID6601>())
            {
                var emissor = scope.ObjectContextAs<MID6601>().MID_PFJ
                    .Where(p => p.CNPJ_CPF == cnpj.Trim())
                    .Select(p => new { p.ID_GPECON_FK, p.NOME_FANTASIA_APELIDO })
                    .FirstOrDefault();

                if (emissor == null)
                {
                    DomainExceptionHelper.ThrowAsEmissorException(string.Format("Emissor não existe (CNPJ: {0})", cnpj));
                }

                return new IntegracaoResponse
                {
                    IdGrpEcon = emissor.ID_GPECON_FK,
                    Message = emissor.NOME_FANTASIA_APELIDO
                };
            }
        }

        /// <summary>
        /// Cleanup after an issuer's integration (PERFORM_CLEANUP_ON_INTEGRATION): the links the integration
        /// flagged inactive (InactivateExistingTokensRelations, InactivateExistingCertificadoRelations) may
        /// leave a token of the economic group in the issuer's state, or a certificate of the group, with no
        /// active link to any issuer; those are flagged inactive too.
        /// </summary>
        private void PerformCleanupOnIntegrationInactives(int idGpecon, short idUf)
        {
            if (!this.parameterPerformCleanup || idGpecon == 0)
            {
                return;
            }

            using (IDBScope scope = DBScope.Begin<MID6601>())
            {
                var ctx = scope.ObjectContextAs<MID6601>();

                var tokens = ctx.MID_TOKEN
                    .Where(t => t.ID_GPECON_FK == idGpecon && t.ID_UF_FK == idUf && !t.INATIVO
                                && !ctx.MID_TOKEN_CADASTRO.Any(tc => tc.ID_TOKEN == t.ID_TOKEN && !tc.INATIVO))
                    .ToList();
                tokens.ForEach(t => t.INATIVO = true);

                var certificados = ctx.MID_CERTIFICADO
                    .Where(c => c.ID_GPECON_FK == idGpecon && !c.INATIVO
                                && !ctx.MID_CADASTRO_CERTIFICADO.Any(cc => cc.ID_CERTIFICADO_FK == c.ID_CERTIFICADO && !cc.INATIVO))
                    .ToList();
                certificados.ForEach(c => c.INATIVO = true);

                scope.Commit();
            }
        }
    }
}
