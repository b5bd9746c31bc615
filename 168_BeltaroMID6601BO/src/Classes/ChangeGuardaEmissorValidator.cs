/*
 * Validates a request to change an emissor's guarda period, reading the EF context but writing
 * nothing. It rejects a null request, runs the shared IntegrationSystemsBaseValidator checks, then
 * requires both validity dates and resolves the emissor's ID from MID_PFJ by CNPJ. Only when
 * products are listed does it check them against that emissor's MID_CADASTRO_PRODUTO rows. The
 * emissor lookup must run first because the product queries filter on its ID.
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
    public static class ChangeGuardaEmissorValidator
    {
        public static void Validate(ChangeGuardaEmissorRequest request, MID6601 ctx)
        {

            if (request == null)
                throw new DomainException("Dados para mudança de período de guarda não foram definidos");

            IntegrationSystemsBaseValidator.Validate(request);

            // default(DateTime) is treated as "not supplied", since an unset DateTime property
            // holds DateTime.MinValue.
            if (request.DataVigenciaInicio == default(DateTime))
                DomainExceptionHelper.ThrowAsRequiredValueException<ChangeGuardaEmissorRequest>(x => x.DataVigenciaInicio);

            if (request.DataVigenciaFim == default(DateTime))
                DomainExceptionHelper.ThrowAsRequiredValueException<ChangeGuardaEmissorRequest>(x => x.DataVigenciaFim);

            var emissorId = ctx.MID_PFJ
                .Where(x => x.CNPJ_CPF == request.CNPJ)
                .Select(x => x.ID_MID_PFJ)
                .FirstOrDefault();

            // FirstOrDefault yields 0 for an int key when no row matches the CNPJ, so 0 means the
            // emissor was not found.
            if (emissorId == 0)
                throw new DomainException("Emissor não encontrado");

            if (request.Produtos.EmptyIfNull().Any())
            {
                // Deferred query of the emissor's links to the requested products; Contains
                // becomes a SQL IN list. It runs again for each Any, Where and Select below.
                var produtoAutorizacaoExiste = ctx.MID_CADASTRO_PRODUTO
                    .Include(c => c.MPRODUTO)
                    .Where(c => c.ID_CADASTRO_FK == emissorId && request.Produtos.Contains(c.MPRODUTO.ID_PRODUTO));

                // Listed products with no link to the emissor are ignored as long as at least one
                // is linked.
                if (!produtoAutorizacaoExiste.Any())
                {
                    var msg = $"Nenhum dos produtos está vinculado ao emissor ({string.Join(",", request.Produtos)})";
                    DomainExceptionHelper.ThrowAsInvalidValueException<ChangeGuardaEmissorRequest>(x => x.Produtos, msg);
                }

                // Only products that are linked to the emissor are checked here, and each one must
                // have LX_TIPO_PRODUTO equal to 2.
                var produtosInvalidos = produtoAutorizacaoExiste.Where(c => c.MPRODUTO.LX_TIPO_PRODUTO != 2);
                if (produtosInvalidos.Any())
                {
                    // The message lists the offending linked products' ID_PRODUTO_FK values, not
                    // the full requested list.
                    var produtosId = produtosInvalidos.Select(c => c.ID_PRODUTO_FK).ToList();
                    var msg = $"Todos os produtos devem ser do tipo guarda ({string.Join(",", produtosId)})";
                    DomainExceptionHelper.ThrowAsInvalidValueException<ChangeGuardaEmissorRequest>(x => x.Produtos, msg);
                }


            }
        }
    }
}
