using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    /// <summary>
    /// Checks of the emitter integration V2 (v2/GerarEmissor, v2/AtualizaEmissor) that run on
    /// every request, inclusion or update.
    /// </summary>
    public class IntegracaoEmissorV2Validator
    {
        public void ValidatePessoa(Pessoa pessoa)
        {
            if (pessoa == null)
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<Pessoa>();

            if (string.IsNullOrWhiteSpace(pessoa.CNPJCPF))
                DomainExceptionHelper.ThrowAsRequiredValueException<Pessoa>(p => p.CNPJCPF);
        }

        /// <summary>
        /// Every V2 request carries the order number (OP) recorded with the issuer.
        /// </summary>
        public void ValidateNumeroOP(MID6601 ctx, int numeroOP)
        {
            if (numeroOP <= 0)
                DomainExceptionHelper.ThrowAsRequiredValueException<DadosEmissor>(x => x.NumeroOP);
        }

        /// <summary>
        /// A new issuer needs at least one legal representative; an update may send none. Each one
        /// sent needs a name and an e-mail (MID_CADASTRO_RESP_LEGAL.NOME, EMAIL).
        /// </summary>
        public void ValidateResponsavelLegal(MID6601 ctx, bool isAtualizacao, string cnpj, ICollection<ResponsavelLegal> responsaveis)
        {
            if (!isAtualizacao && !responsaveis.EmptyIfNull().Any())
                DomainExceptionHelper.ThrowAsRequiredValueException<DadosEmissor>(x => x.ResponsavelLegal);

            foreach (var responsavel in responsaveis.EmptyIfNull())
            {
                if (string.IsNullOrWhiteSpace(responsavel.Nome))
                    DomainExceptionHelper.ThrowAsRequiredValueException<ResponsavelLegal>(r => r.Nome);
                if (string.IsNullOrWhiteSpace(responsavel.Email))
                    DomainExceptionHelper.ThrowAsRequiredValueException<ResponsavelLegal>(r => r.Email);
            }
        }

        /// <summary>
        /// A new issuer of the fiscal-flow solution (idSolucaoFluxoFiscal) must send valid
        /// certificates; the check is the one the base rules make.
        /// </summary>
        public void ValidateFiscalFlowCertificado(MID6601 ctx, bool isAtualizacao, DadosEmissor payload, int idSolucaoFluxoFiscal)
        {
            if (!isAtualizacao && payload.Pessoa.IdSolucao == idSolucaoFluxoFiscal)
                IntegracaoEmissorValidator.ValidateCertificado(payload, ctx);
        }
    }
}
