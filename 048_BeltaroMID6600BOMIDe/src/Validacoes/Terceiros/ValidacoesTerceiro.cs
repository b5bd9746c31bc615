/*
 * Checks that a registered issuer may use a given product and, when asked, that it has a usable
 * certificate and token, filling a DadosCadastraisTerceiro as each check passes. Either
 * constructor gets a registration id, from a CNPJ lookup or passed in directly, and runs
 * VerificaValidacoesTerceiro. That method loads the issuer, rejects a missing or inactive one,
 * builds _terceiro and runs IsVinculadoAoProduto. Failures are thrown as RetornoPadraoException
 * carrying a StatusMID message. IsCertificadoValido and IsTokenValido read the _emissor and
 * _terceiro set during construction; for the ECF_BO product they clear a flag instead of throwing.
 */
namespace Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros
{
    using Beltaro.MID6600.BO.DadosPdvDS;
    using Beltaro.MID6600.BO.MIDe.Common.Enums;
    using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
    using Beltaro.MID6600.BO.MIDe.Terceiros;
    using Beltaro.MID6600.BO.MIDe.Validacoes;
    using Beltaro.MID6600.BO.Comunicacao;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.MID6601.BO.MidPfjDS;
    using Beltaro.MID6601.BO.VisoesNFCeDS;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using BaseBLToken = Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro;
    using BaseBLCertificado = Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroCertificado;
    using Beltaro.MID6601.BO.Domains;
    using MidCadastro = Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro;

    public class ValidacoesTerceiro : IValidacoesTerceiros
    {
        private DadosCadastraisTerceiro _terceiro;
        /// <summary>
        /// Last RetornoPadrao built for a failure; VerificaValidacoesTerceiro rethrows it when
        /// IsVinculadoAoProduto returns false.
        /// </summary>
        private RetornoPadrao _exception;
        private MensagensRetorno _msgRetorno;
        /// <summary>
        /// Registration id under validation, copied from the constructor argument at the start of
        /// VerificaValidacoesTerceiro.
        /// </summary>
        private int? idMidPfj = null;
        /// <summary>
        /// Product id matched against the IdProduto of the issuer's product links and of its
        /// tokens.
        /// </summary>
        private int _idProduto;
        /// <summary>
        /// Issuer loaded by VerificaValidacoesTerceiro; the certificate and token checks throw
        /// CNPJInativoEmissao while it is null.
        /// </summary>
        private MidCadastro _emissor = null;

        /// <summary>
        /// Entry point used by the NFCe integrations: resolves the CNPJ to a MidPfj record, then
        /// validates that record's id the same way the other constructor does. lxAmbiente is an
        /// optional requested environment used to choose among the product links.
        /// </summary>
        public ValidacoesTerceiro(TipoProduto produto, string cnpj, MensagensRetorno msgRetorno, byte? lxAmbiente = null)
        {
            #region Metodo Utilizado Na Integracao NFCe (SAT-CFe e Integracoes)

            // Takes the enum's underlying numeric value, so TipoProduto values must match the
            // product ids stored in the links and tokens.
            this._idProduto = Convert.ToInt32(produto);

            this._msgRetorno = msgRetorno;

            int? vlIdMidPfj = null;
            MidPfj objPfj = null;

            using (MidPfjRules oPfjRules = new MidPfjRules())
            {
                objPfj = oPfjRules.GetPfj(new MidPfj
                {
                    CnpjCpf = cnpj,
                }, true);
            }

            // An unknown CNPJ fails here with CNPJNaoCadastradoEmissao, before any issuer query is
            // made.
            if (objPfj != null)
                vlIdMidPfj = objPfj.IdMidPfj;
            else
            {
                RetornoPadrao rtConfEmitente = _msgRetorno.RetornoPadrao(
                                                         StatusMID.CNPJNaoCadastradoEmissao);

                throw new RetornoPadraoException(rtConfEmitente);
            }

            #endregion Metodo Utilizado Na Integracao NFCe (SAT-CFe e Integracoes)

            // The MidPfj id becomes the registration id that is passed to GetEmissor.
            VerificaValidacoesTerceiro(vlIdMidPfj, lxAmbiente);
        }

        /// <summary>
        /// Entry point used by the ECF: the caller already has the registration id, so no CNPJ
        /// lookup is done.
        /// </summary>
        public ValidacoesTerceiro(int idProduto, int idCadastro, MensagensRetorno msgRetorno,
            byte? lxAmbiente)
        {
            #region Metodo Utilizado no ECF

            this._idProduto = idProduto;
            this._msgRetorno = msgRetorno;
            #endregion Metodo Utilizado no ECF

            VerificaValidacoesTerceiro(idCadastro, lxAmbiente);

        }

        /// <summary>
        /// Filled in stages: the product link is added during construction, and the certificate and
        /// token are added by the later checks.
        /// </summary>
        public DadosCadastraisTerceiro Terceiro
        {
            get { return _terceiro; }
        }

        public MensagensRetorno msgRetorno
        {
            get { return _msgRetorno; }
        }


        /// <summary>
        /// Runs the checks in this order: id present, issuer found, issuer active, product linked.
        /// Each failure throws, so a normal return leaves _emissor set and _terceiro filled with
        /// the chosen product link.
        /// </summary>
        private void VerificaValidacoesTerceiro(int? idCadastro, byte? lxAmbiente)
        {
            this.idMidPfj = idCadastro;

            // A null id skips the issuer query and goes to the else branch, which reports
            // CNPJNaoCadastradoEmissao.
            if (!this.idMidPfj.IsNullOrEmpty())
            {
                using (VisoesNFCeRules oVisoesNFCe = new VisoesNFCeRules())
                {
                    this._emissor = oVisoesNFCe.GetEmissor(this.idMidPfj.Value, true);

                    #region Valida CNPJ Inativo

                    // A missing issuer and an issuer marked Inativo both report the same
                    // CNPJInativoEmissao status.
                    if (this._emissor == null)
                    {
                        this._exception = this._msgRetorno.RetornoPadrao(StatusMID.CNPJInativoEmissao);
                        throw new RetornoPadraoException(this._exception);
                    }

                    if (this._emissor.Inativo)
                    {
                        this._exception = this._msgRetorno.RetornoPadrao(StatusMID.CNPJInativoEmissao);
                        throw new RetornoPadraoException(this._exception);
                    }

                    #endregion Valida CNPJ Inativo

                    // _terceiro must exist before IsVinculadoAoProduto runs, because that method
                    // reads its LxAmbiente and fills it with the chosen product.
                    this._terceiro = new DadosCadastraisTerceiro(this._emissor, lxAmbiente);

                    if (!this.IsVinculadoAoProduto())
                    {
                        #region Valida CNPJ Vinculado ao Produto

                        throw new RetornoPadraoException(this._exception);

                        #endregion Valida CNPJ Vinculado ao Produto
                    }
                }
            }
            else
            {
                #region Valida CNPJ Cadastrado

                this._exception = this._msgRetorno.RetornoPadrao(
                    StatusMID.CNPJNaoCadastradoEmissao);

                throw new RetornoPadraoException(this._exception);

                #endregion Valida CNPJ Cadastrado
            }
        }

        /// <summary>
        /// Narrows the issuer's product links step by step so that each failure gets its own
        /// status: no link for the product, only inactive links, no active link inside its usage
        /// dates, and no link for the environment. For example, a single active link dated from
        /// last year to next year passes the first three steps.
        /// </summary>
        private bool IsVinculadoAoProduto()
        {
            #region Valida Produto Vinculado ao CNPJ

            if (this._emissor != null)
            {
                #region Valida Se Existe Algum Produto Vinculado ao CNPJ

                // Counts links for the product whatever their state; zero means the product was
                // never linked to this issuer.
                if (this._emissor.MidCadastroProdutoList.Count(f => f.IdProduto == this._idProduto) == 0)
                {
                    this._exception = this._msgRetorno.RetornoPadrao(StatusMID.ProdutoNaoVinculadoAoCNPJ);

                    throw new RetornoPadraoException(this._exception);
                }

                #endregion Valida Se Existe Algum Produto Vinculado ao CNPJ

                #region Valida se o Produto Vinculado está Inativo

                if (this._emissor.MidCadastroProdutoList.Count(f => f.IdProduto == this._idProduto && !f.Inativo) == 0)
                {
                    this._exception = this._msgRetorno.RetornoPadrao(StatusMID.ProdutovinculadoInativo);

                    throw new RetornoPadraoException(this._exception);
                }

                #endregion Valida se o Produto Vinculado está Inativo

                #region Valida se o Produto Vinculado está Fora de Validade

                // Keeps the links whose usage window contains the current moment; both ends are
                // inclusive.
                var listaProdutos = this._emissor.MidCadastroProdutoList.Where(f =>
                    f.IdProduto == this._idProduto
                    && !f.Inativo
                    && f.DataInicioUtlizacao <= DateTime.Now
                    && f.DataFinalUtilizacao >= DateTime.Now).ToList();

                if (listaProdutos.Count == 0)
                {
                    this._exception = this._msgRetorno.RetornoPadrao(StatusMID.ProdutoVinculadoForaValidade);

                    throw new RetornoPadraoException(this._exception);
                }

                // Default pick, kept only when there is a single valid link and no environment was
                // requested.
                Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroProduto produto = listaProdutos[0];

                var isAmbientesIgual = true;

                // Environment used to choose a link when none was requested; it is replaced by the
                // requested one just below.
                byte iAmbiente = Convert.ToByte(dmvLxAmbiente.HOMOLOGACAO.Value);

                if (!this._terceiro.LxAmbiente.IsNullOrEmpty())
                {
                    iAmbiente = this._terceiro.LxAmbiente;
                }

                // Example: with two valid links and no requested environment, the link whose
                // LxAmbiente equals the homologação value is chosen. With one link and a requested
                // environment, that link must match it. In both cases FirstOrDefault gives null
                // when nothing matches.
                if (listaProdutos.Count > 1 || !this._terceiro.LxAmbiente.IsNullOrEmpty())
                {
                    produto = (listaProdutos.Where(f => f.LxAmbiente == iAmbiente).FirstOrDefault());
                }

                // A found link clears the flag. A null link leaves it true, which leads to
                // TpAmbInformadoDifereCadastro.
                if (produto != null)
                {
                    isAmbientesIgual = false;
                }


                if (isAmbientesIgual)
                {
                    this._exception = this._msgRetorno
                        .RetornoPadrao(StatusMID.TpAmbInformadoDifereCadastro);

                    throw new RetornoPadraoException(this._exception);

                }


                // Only reached with a non-null link, which is copied into the third-party data.
                this._terceiro.PreencheCom(produto);

                #endregion Valida se o Produto Vinculado está Fora de Validade

                return true;
            }
            else
            {
                return false;
            }

            #endregion Valida Produto Vinculado ao CNPJ


        }

        /// <summary>
        /// Checks the issuer's certificates in three narrowing steps (any at all, any active, any
        /// active inside its validity dates) and copies the valid one that expires last into
        /// _terceiro. For ECF_BO each failing step sets Certificado_Valido to false and the method
        /// still returns true; other products get that step's status thrown.
        /// </summary>
        public bool IsCertificadoValido()
        {
            if (this._emissor != null)
            {
                // Starts out valid. Any ECF_BO failure below turns it off, and nothing here turns
                // it back on.
                this._terceiro.Certificado_Valido = true;

                #region Valida Se Existe Certificado Cadastrado

                if (this._emissor.MidCadastroCertificadoList.Count() == 0)
                {
                    //Verifica se o produto em questão é o ECF_BO
                    if (this._idProduto == ((int)TipoProduto.ECF_BO))
                    {
                        this._terceiro.Certificado_Valido = false;
                    }
                    else
                    {
                        throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(
                           StatusMID.CertificadaoNaoCadastrado, this._emissor.CnpjCpf));
                    }

                }

                #endregion Valida Se Existe Certificado Cadastrado

                #region Valida Se O Certificado Esta Inativo

                // Active means both CertificadoInativo and Inativo are false.
                if (this._emissor.MidCadastroCertificadoList.Count(f => f.CertificadoInativo == false && f.Inativo == false) == 0)
                {
                    //Verifica se o produto em questão é o ECF_BO
                    if (this._idProduto == ((int)TipoProduto.ECF_BO))
                    {
                        this._terceiro.Certificado_Valido = false;
                    }
                    else
                    {
                        throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.CertificadoInativo));
                    }
                }

                #endregion Valida Se O Certificado Esta Inativo

                #region Valida Se Existe Certificado na Data de Vigencia

                // Sorted by DataValidadeTermino descending, so lista[0] is the certificate that
                // stays valid longest; both date bounds are inclusive.
                var lista = this._emissor.MidCadastroCertificadoList
                    .Where(f => f.CertificadoInativo == false
                        && f.Inativo == false
                        && f.DataValidadeInicio <= DateTime.Now
                        && f.DataValidadeTermino >= DateTime.Now)
                    .OrderByDescending(f => f.DataValidadeTermino).ToList();

                if (lista.Count == 0)
                {
                    //Verifica se o produto em questão é o ECF_BO
                    if (this._idProduto == ((int)TipoProduto.ECF_BO))
                    {
                        this._terceiro.Certificado_Valido = false;
                    }
                    else
                    {
                        throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(
                           StatusMID.CertificadoForaValidade));
                    }
                }

                // The flag is false only when lista is empty, because every earlier failing step
                // also leaves lista empty. So lista[0] is read only when it exists.
                if (this._terceiro.Certificado_Valido)
                {
                    BaseBLCertificado baseBLCertificado = lista[0];

                    this._terceiro.PreencheCom(baseBLCertificado);
                }




                #endregion Valida Se Existe Certificado na Data de Vigencia

                return true;
            }
            else
            {
                throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.CNPJInativoEmissao));
            }
        }

        /// <summary>
        /// Applies the same three-step pattern as IsCertificadoValido to the tokens of this issuer
        /// and product: any token, any active token (Inativo and TokenInativo both false), and any
        /// token not past DataValidade. For ECF_BO the failures clear Token_Valido instead of
        /// throwing.
        /// </summary>
        public bool IsTokenValido()
        {
            if (this._emissor != null)
            {
                this._terceiro.Token_Valido = true;

                #region Valida Se Existe Token Cadastrado
                using (Beltaro.MID6601.BO.Classes.MidTokenCadastroRules oTokenRul = new Beltaro.MID6601.BO.Classes.MidTokenCadastroRules())
                {

                    // Loads every token registration, then filters them in memory by the issuer's
                    // IdCadastro and by the product.
                    var lista = oTokenRul.GetTokensCadastro(true).Where(f => f.IdCadastro == this._emissor.IdCadastro
                       && f.IdProduto == this._idProduto
                    ).ToList();

                    if (lista.Count() == 0)
                    {
                        //Verifica se o produto em questão é o ECF_BO
                        if (this._idProduto == ((int)TipoProduto.ECF_BO))
                        {
                            this._terceiro.Token_Valido = false;
                        }
                        else
                        {
                            throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.NaoExistemTokensCadastrados));
                        }

                    }
                #endregion Valida Se Existe Token Cadastrado

                #region Valida Se Algum Token esta Inativo

                    if (lista.Count(f => f.Inativo == false && f.TokenInativo == false) == 0)
                    {
                        //Verifica se o produto em questão é o ECF_BO
                        if (this._idProduto == ((int)TipoProduto.ECF_BO))
                        {
                            this._terceiro.Token_Valido = false;
                        }
                        else
                        {
                            throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.TokenInativo));
                        }
                    }

                #endregion Valida Se Algum Token esta Inativo

                #region Valida Se Existe Algum Token na Data de Vigencia

                    // DataValidade is inclusive, so a token expiring exactly now still counts.
                    // Unlike the certificate check, tokens have no start-date check.
                    if (lista.Count(f => f.DataValidade >= DateTime.Now && f.Inativo == false && f.TokenInativo == false) == 0)
                    {
                        //Verifica se o produto em questão é o ECF_BO
                        if (this._idProduto == ((int)TipoProduto.ECF_BO))
                        {
                            this._terceiro.Token_Valido = false;
                        }
                        else
                        {
                            throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.TokenForaDaValidade));
                        }
                    }

                    if (this._terceiro.Token_Valido)
                    {
                        // Uses the same filter as the previous check, so the list is not empty
                        // here. The first token in returned order is taken, with no sorting by
                        // expiry.
                        var listaTokensValidos = lista.Where(f => f.Inativo == false && f.TokenInativo == false && f.DataValidade >= DateTime.Now).ToList();

                        BaseBLToken tokenEscolhido = listaTokensValidos.FirstOrDefault();

                        this._terceiro.PreencheCom(tokenEscolhido);
                    }
                }



                #endregion Valida Se Existe Algum Token na Data de Vigencia

                return true;
            }
            else
            {
                throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.CNPJInativoEmissao));
            }
        }
    }
}
