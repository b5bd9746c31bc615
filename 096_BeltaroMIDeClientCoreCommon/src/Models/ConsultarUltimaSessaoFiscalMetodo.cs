/*
 * Starts at 1, so CancelarUltimaVenda is 2 and the value 0 has no name.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum ConsultarUltimaSessaoFiscalMetodo
    {
        EnviarDadosVenda = 1,
        CancelarUltimaVenda
    }
}
