/*
 * Base for the registration-status rules: keeps the third party's registration data and creates a
 * separate MensagensRetorno for each rule instance.
 */
using Beltaro.MID6600.BO.MIDe.Terceiros;

namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    public abstract class AbstractValidaSituacaoCadastral
    {
        protected DadosCadastraisTerceiro terceiro;
        protected MensagensRetorno mensagensRetorno = new MensagensRetorno();

        public AbstractValidaSituacaoCadastral(DadosCadastraisTerceiro terceiro)
        {
            this.terceiro = terceiro;
        }
    }
}
