/*
 * Validates a request to inactivate an emissor. After a null check and the shared
 * IntegrationSystemsBaseValidator checks, it resolves the emissor by CNPJ in MID_PFJ. From there
 * one of two rule sets applies. With products listed, at least one must be linked to the emissor.
 * With no products, TerminoAvisoPrevio is required and may not lie before the database's current
 * time.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public static class InactivateEmissorValidator
    {
        public static void Validate(InactivateEmissorRequest request, MID6601 ctx)
        {

            if (request == null)
                throw new DomainException("Dados para inativação não foram definidos");

            IntegrationSystemsBaseValidator.Validate(request);

            var emissorId = ctx.MID_PFJ
                .Where(x => x.CNPJ_CPF == request.CNPJ)
                .Select(x => x.ID_MID_PFJ)
                .FirstOrDefault();

            // FirstOrDefault returns 0 when no MID_PFJ row has this CNPJ.
            if (emissorId == 0)
                throw new DomainException("Emissor não encontrado");

            if (request.Produtos.EmptyIfNull().Any())
            {
                // A single Any query checks that at least one requested product is linked to the
                // emissor; unlinked extras are not rejected.
                var produtoAutorizacaoExiste = ctx.MID_CADASTRO_PRODUTO
                    .Include(c => c.MPRODUTO)
                    .Any(c => c.ID_CADASTRO_FK == emissorId && request.Produtos.Contains(c.MPRODUTO.ID_PRODUTO));

                if (!produtoAutorizacaoExiste)
                {
                    var msg = $"Nenhum dos produtos está vinculado ao emissor ({string.Join(",", request.Produtos)})";
                    DomainExceptionHelper.ThrowAsInvalidValueException<InactivateEmissorRequest>(x => x.Produtos, msg);
                }
            }
            else
            {
                // The empty-products branch, which includes a null Produtos list through
                // EmptyIfNull, applies instead.
                if (!request.TerminoAvisoPrevio.HasValue)
                    DomainExceptionHelper.ThrowAsInvalidValueException<InactivateEmissorRequest>(x => x.TerminoAvisoPrevio, "Valor obrigatório");

                // The deadline is compared with the database server's clock, not the application
                // machine's.
                var databaseNow = ctx.DatabaseCurrentDateTime();
                // On a null TerminoAvisoPrevio the lifted comparison is false, so only a supplied
                // date earlier than now fails here.
                if (request.TerminoAvisoPrevio < databaseNow)
                {
                    var msg = $"({request.TerminoAvisoPrevio})";
                    DomainExceptionHelper.ThrowAsInvalidValueException<InactivateEmissorRequest>(x => x.TerminoAvisoPrevio, msg);
                }
            }
        }
    }
}
