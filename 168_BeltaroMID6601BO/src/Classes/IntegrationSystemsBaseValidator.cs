/*
 * Shared checks for the AutomacaoEmissor fields, called by both the guarda-change and inactivation
 * validators before any database lookup. The CNPJ must pass Validation.IsCnpj and OrigemInativacao
 * must be nonzero. Comercial must be present with a non-blank Nome and Email. GestaoContrato must
 * be present with a non-blank Usuario, Email and MotivoAcao.
 */
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;

namespace Beltaro.MID6601.BO.Classes
{
    public static class IntegrationSystemsBaseValidator
    {
        public static void Validate(AutomacaoEmissor request)
        {
            // Validation is disposable, so it is scoped to the single CNPJ check.
            using (var validation = new Validation())
            {
                if (!validation.IsCnpj(request.CNPJ))
                    DomainExceptionHelper.ThrowAsInvalidValueException<AutomacaoEmissor>(x => x.CNPJ);
            }

            // Zero counts as "not set" for OrigemInativacao.
            if (request.OrigemInativacao == 0)
                DomainExceptionHelper.ThrowAsRequiredValueException<AutomacaoEmissor>(x => x.OrigemInativacao);

            if (request.Comercial == null)
                DomainExceptionHelper.ThrowAsRequiredValueException<AutomacaoEmissor>(x => x.Comercial);
            else
            {
                // Whitespace-only strings count as missing, the same as null or empty.
                if (string.IsNullOrWhiteSpace(request.Comercial.Nome))
                    DomainExceptionHelper.ThrowAsRequiredValueException<Comercial>(x => x.Nome);

                if (string.IsNullOrWhiteSpace(request.Comercial.Email))
                    DomainExceptionHelper.ThrowAsRequiredValueException<Comercial>(x => x.Email);
            }

            if (request.GestaoContrato == null)
            {
                DomainExceptionHelper.ThrowAsRequiredValueException<AutomacaoEmissor>(x => x.GestaoContrato);
                // The return stops the following lines from reading members of a null
                // GestaoContrato.
                return;
            }

            if (string.IsNullOrWhiteSpace(request.GestaoContrato.Usuario))
                DomainExceptionHelper.ThrowAsRequiredValueException<GestaoContrato>(x => x.Usuario);

            if (string.IsNullOrWhiteSpace(request.GestaoContrato.Email))
                DomainExceptionHelper.ThrowAsRequiredValueException<GestaoContrato>(x => x.Email);

            if (string.IsNullOrWhiteSpace(request.GestaoContrato.MotivoAcao))
                DomainExceptionHelper.ThrowAsRequiredValueException<GestaoContrato>(x => x.MotivoAcao);

        }
    }
}
