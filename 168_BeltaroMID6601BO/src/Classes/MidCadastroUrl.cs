/*
 * Base for the URL registration rules: each instance reads the VALIDAR_CADASTROS_URL parameter
 * once, when it is built, and keeps it as a flag that tells subclasses whether to run their
 * duplicate checks.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public abstract class MidCadastroUrl : Contracts.IMidCadastroUrl
    {
        #region Atributos

        const string _PARAMETRO_VALIDAR_CADASTROS_URL = "VALIDAR_CADASTROS_URL";
        protected bool validarCadastrosUrls;

        #endregion

        #region Construtores

        public MidCadastroUrl()
        {
            validarCadastrosUrls = false;

            using (Contracts.ITcsParametrosRules rules = new TcsParametrosRules())
            {
                var dado = rules.Parametro(_PARAMETRO_VALIDAR_CADASTROS_URL, true);
                if (dado != null)
                {
                    // A value other than "true" or "false" (in any letter case) fails TryParse,
                    // which sets the flag to false, so a malformed value turns the checks off.
                    bool.TryParse(dado.ValorParametro, out validarCadastrosUrls);
                }
            }
        }

        #endregion

        #region Métodos

        public bool ValidarCadastrosUrl()
        {
            return validarCadastrosUrls;
        }

        #endregion
    }
}
