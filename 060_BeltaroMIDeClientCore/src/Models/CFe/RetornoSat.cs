/*
 * Wraps a single settable string, Retorno, as a plain data object.
 */
namespace Beltaro.MIDe.Client.Core.Models.CFe
{
    public class RetornoSat
    {
        public string Retorno { get; set; }
    }
}
