/*
 * Turns a CodErro into its code text, its description or a RetornoPadrao, optionally with message
 * parameters, after CarregaErros loads the table.
 */
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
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
