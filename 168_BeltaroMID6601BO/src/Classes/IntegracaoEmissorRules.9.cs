using System;
using System.Linq;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    public sealed partial class IntegracaoEmissorRules
    {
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
