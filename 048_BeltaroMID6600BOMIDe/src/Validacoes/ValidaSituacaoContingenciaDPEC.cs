/*
 * Rejects the third party when IsEmDPEC reports that it is in DPEC contingency.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.VisoesNFCeDS;

namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    public class ValidaSituacaoContingenciaDPEC : AbstractValidaSituacaoCadastral, IRegraSituacaoCadastral
    {
        public ValidaSituacaoContingenciaDPEC(DadosCadastraisTerceiro terceiro) : base(terceiro)
        {
        }

        public void Valida()
        {
            if (terceiro.IsEmDPEC())
            {
                // The return is built directly, with a fixed cStat and message, rather than
                // through mensagensRetorno, so it does not depend on the message catalogue.
                RetornoPadrao retornoPadrao = new RetornoPadrao();
                retornoPadrao.cStat = "M9999";
                retornoPadrao.xMotivo = "A configuração geral do sistema, ou a situação do terceiro apontam para indisponibilidade do serviço de autorização de NFe.";

                throw new RetornoPadraoException(retornoPadrao);
            }
        }
    }
}
