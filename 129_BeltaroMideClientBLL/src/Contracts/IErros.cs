/*
 * Declares loading an error catalog and turning a CodErro into its code text, its description or a
 * RetornoPadrao, with the last optionally filled from string parameters.
 */
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IErros
    {
        void CarregaErros();

        string RetornaCodErro(CodErro erro);

        string RetornaDescErro(CodErro erro);

        RetornoPadrao RetornaErro(CodErro erro);

        RetornoPadrao RetornaErro(CodErro erro, params string[] parametros);
    }
}
