/*
 * Loads an Argentine issuer's registration by CUIT together with its product link, certificate and
 * country-specific record. It then checks that the registration can be used for issuing and
 * updates the service status for the fixed product. CarregarCadastro must run before Validar and
 * SetLxSituacaoServicoCadastro, which both read the cadastro property it sets. Validar runs its
 * checks in a fixed order and throws RetornoPadraoArgentinaException with the code of the first
 * failure.
 */
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Argentina;
using System;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public class CadastroArgentina : ICadastroArgentina
    {
        /// <summary>
        /// Fixed product id, used both to fetch the issuer's product link and to update service
        /// status.
        /// </summary>
        private const int idProduto = 102;

        #region Atributos

        private MidCadastroExterior _MidCadastroExterior;

        public MidCadastroExterior cadastro
        {
            get { return _MidCadastroExterior; }
            set { _MidCadastroExterior = value; }
        }

        #endregion

        /// <summary>
        /// Busca informações de cadastro do emissor
        /// </summary>
        public void CarregarCadastro(Int64 cuit)
        {
            using (MidCadastroExteriorRules cadastroRules = new MidCadastroExteriorRules())
            using (MidCadastroProdutoExteriorRules cadastroProdutosRules = new MidCadastroProdutoExteriorRules())
            using (MidCertExteriorRules certificadoRules = new MidCertExteriorRules())
            using (MidCadastroArgentinaRules cadastroArgentinaRules = new MidCadastroArgentinaRules())
            {
                // The country id is looked up by the code "ARG" on every load.
                Int16 idPais = cadastroRules.GetIdPais("ARG");

                // The CUIT is turned into its decimal string to serve as the lookup key.
                cadastro = cadastroRules.Get(idPais, cuit.ToString());
                // Linked records are fetched only for a found registration with a positive id.
                // Otherwise they stay unset, and Validar reports the first one missing.
                if (cadastro is not null && cadastro.idCadastro > 0)
                {
                    cadastro.midCadastroProdutoExterior = cadastroProdutosRules.GetProdutoEmissor(cadastro.idCadastro, idProduto);
                    cadastro.midCertExterior = certificadoRules.Get(cadastro.idCadastro);
                    cadastro.midCadastroArgentina = cadastroArgentinaRules.Get(cadastro.idCadastro);
                }
            }
        }

        /// <summary>
        /// Vlida as configurações de cadastro do emissor
        /// </summary>
        public void Validar(MensagensPadraoArgentina mensagemPadrao)
        {
            // Each check below depends on the ones before it, because later checks dereference
            // objects that the earlier ones proved are not null.
            if (cadastro is null)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.EmissorNaoCadastradoEmissao));

            //cadastrao inativo
            if (cadastro.inativo == true)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.EmissorInativoEmissao));

            //cadastro produto
            if (cadastro.midCadastroProdutoExterior is null)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.ProdutoNaoVinculadoAoEmissor));

            //cadastro produto inativo
            if (cadastro.midCadastroProdutoExterior.inativo == true)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.ProdutoVinculadoInativo));

            //cadastro produto validade
            if (cadastro.midCadastroProdutoExterior.dataInicioUtilizacao > DateTime.Now ||
                cadastro.midCadastroProdutoExterior.dataFinalUtilizacao < DateTime.Now)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.ProdutoVinculadoForaValidade));

            //cert emitente nao localizado
            if (cadastro.midCertExterior is null)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.CertificadaoNaoCadastrado));

            //cert emitente inativo
            if (cadastro.midCertExterior.inativo == true ||
                (cadastro.midCertExterior.midCadastroCertExterior is not null && cadastro.midCertExterior.midCadastroCertExterior.inativo))
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.CertificadoInativo));

            //certificado não está na validade
            if (cadastro.midCertExterior.dataValidadeInicio > DateTime.Now || cadastro.midCertExterior.dataValidadeTermino < DateTime.Now)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.CertificadoForaValidade));

            // A missing Argentina-specific record reports the same code as an unregistered issuer.
            if (cadastro.midCadastroArgentina is null)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.EmissorNaoCadastradoEmissao));
        }

        /// <summary>
        /// Atualiza situação geral do serviço
        /// </summary>
        /// <param name="lxSituacaoServico">Valor para atualizar</param>
        public void SetLxSituacaoServicoGeral(byte lxSituacaoServico)
        {
            // Updates the status for the product as a whole, without reference to any
            // registration.
            using (MidCadastroProdutoExteriorRules cadastroProdutoRules = new MidCadastroProdutoExteriorRules())
                cadastroProdutoRules.SetLxSituacaoServico(idProduto, lxSituacaoServico);
        }

        /// <summary>
        /// Atualiza situação do serviço do cadastro
        /// </summary>
        /// <param name="lxSituacaoServico">Valor para atualizar</param>
        public void SetLxSituacaoServicoCadastro(byte lxSituacaoServico)
        {
            // Reads cadastro.idCadastro, so a null cadastro throws NullReferenceException before
            // any update.
            using (MidCadastroProdutoExteriorRules cadastroProdutoRules = new MidCadastroProdutoExteriorRules())
                cadastroProdutoRules.SetLxSituacaoServico(cadastro.idCadastro, idProduto, lxSituacaoServico);
        }
    }
}
