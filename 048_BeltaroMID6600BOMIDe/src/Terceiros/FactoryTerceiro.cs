/*
 * Builds DadosCadastraisTerceiro objects in two ways. The static overloads find a MidPfj record by
 * id or by CNPJ, load the emitter view for it and wrap it in a new object; that object holds only
 * emitter data, since no PreencheCom call happens here. The instance overload instead takes the
 * object held by an IValidacoesTerceiros and releases it only when the checks required for the
 * product id pass, returning null otherwise.
 */
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidPfjDS;
using System;

namespace Beltaro.MID6600.BO.MIDe.Terceiros
{
    public class FactoryTerceiro
    {
        #region Cria Terceiro - Chamado pelo MIDe Restrito

        /// <summary>
        /// Looks the record up by its id and passes it straight to the private builder; exceptions
        /// from the lookup or the builder reach the caller unchanged.
        /// </summary>
        public static DadosCadastraisTerceiro CriaTerceiro(int idCadastro, byte? lxAmbiente)
        {
            var msgRetorno = new MensagensRetorno();
            DadosCadastraisTerceiro resultado = null;

            try
            {
                using (var MidPfjRules = new MidPfjRules())
                {
                    var MidPfj = MidPfjRules.GetPfj(new MidPfj() { IdMidPfj = idCadastro }, true);
                    resultado = CriaTerceiro(MidPfj, lxAmbiente);
                }
            }
            catch
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Same route as the id overload, except that the record is found by CNPJ and lxAmbiente
        /// may be omitted.
        /// </summary>
        public static DadosCadastraisTerceiro CriaTerceiro(string cnpj, byte? lxAmbiente = null)
        {
            var msgRetorno = new MensagensRetorno();
            DadosCadastraisTerceiro terceiro = null;

            try
            {
                var MidPfj = BuscaCNPJParaEmissao(cnpj, msgRetorno);
                terceiro = CriaTerceiro(MidPfj, lxAmbiente);
            }
            catch
            {
                throw;
            }

            return terceiro;
        }

        #endregion

        #region Cria Terceiro - Chamado de dentro do app
        /// <summary>
        /// The product id selects which checks apply, and bValida_Token affects only products 2 and
        /// 7. msgRetorno is used only to build the exception for product 2.
        /// </summary>
        public DadosCadastraisTerceiro CriaTerceiro(IValidacoesTerceiros validacaoNFe, Int32 idProduto, MensagensRetorno msgRetorno,
                                                    bool bValida_Token = true)
        {
            DadosCadastraisTerceiro TerceiroValidado = null;

            // Products 1 and 5 need only a valid certificate; this method never checks a token for
            // them.
            if (idProduto == 1)
            {
                if (validacaoNFe.IsCertificadoValido())
                {
                    TerceiroValidado = validacaoNFe.Terceiro;
                }
            }

            if (idProduto == 2)
            {
                if (validacaoNFe.IsCertificadoValido())
                {
                    if (bValida_Token)
                    {
                        if (validacaoNFe.IsTokenValido())
                            TerceiroValidado = validacaoNFe.Terceiro;
                    }
                    else
                    {
                        TerceiroValidado = validacaoNFe.Terceiro;
                    }
                }

                // Reached even when the certificate or token check failed, in which case
                // TerceiroValidado is null and the situation check is skipped.
                if (TerceiroValidado != null &&
                    TerceiroValidado.LxSituacaoServico != Convert.ToInt16(dmvLxSituacaoServico.NORMAL.Value) &&
                    TerceiroValidado.LxSituacaoServico != Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) &&
                    TerceiroValidado.LxSituacaoServico != Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                {
                    // Any situation other than NORMAL, CONTINGENCIA_OFF_LINE or CONTINGENCIA_DEPC
                    // aborts creation with an exception instead of a null result.
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.SituacaoServicoInvalidaNFCe));
                }
            }

            if (idProduto == 5)
            {
                if (validacaoNFe.IsCertificadoValido())
                {
                    TerceiroValidado = validacaoNFe.Terceiro;
                }
            }



            // Product 7 skips the certificate check entirely and depends on the token alone, or on
            // nothing when bValida_Token is false.
            if (idProduto == 7)
            {
                if (bValida_Token)
                {
                    if (validacaoNFe.IsTokenValido())
                        TerceiroValidado = validacaoNFe.Terceiro;
                }
                else
                {
                    TerceiroValidado = validacaoNFe.Terceiro;
                }
            }

            // Any other product id returns the validation's terceiro with no check at all.
            if (idProduto != 1 && idProduto != 2 && idProduto != 5 && idProduto != 7)
                TerceiroValidado = validacaoNFe.Terceiro;

            return TerceiroValidado;
        }
        #endregion

        #region Métodos Privados
        private static DadosCadastraisTerceiro CriaTerceiro(MidPfj midPfj, byte? lxAmbiente)
        {
            using (var VisoesNFCeRules = new VisoesNFCeRules())
            {
                // The emitter view is read by the MidPfj id inside a using block, so the rules
                // object is disposed once the new instance is built.
                var emissor = VisoesNFCeRules.GetEmissor(midPfj.IdMidPfj, true);
                return new DadosCadastraisTerceiro(emissor, lxAmbiente);
            }
        }

        private static MidPfj BuscaCNPJParaEmissao(String cnpj, MensagensRetorno mensagemRetorno)
        {
            MidPfj cnpjBuscado = null;
            using (var RulesMidPfj = new MidPfjRules())
            {
                cnpjBuscado = RulesMidPfj.GetPfj(new MidPfj
                {
                    CnpjCpf = cnpj
                }, true);
            }

            // A CNPJ with no registered record stops here with the CNPJNaoCadastradoEmissao
            // status.
            if (cnpjBuscado == null)
                throw new RetornoPadraoException(mensagemRetorno.RetornoPadrao(StatusMID.CNPJNaoCadastradoEmissao));

            return cnpjBuscado;
        }
        #endregion
    }
}
