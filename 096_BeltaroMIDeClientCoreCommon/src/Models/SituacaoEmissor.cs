/*
 * Implicit values: Ativo is 0 and the default, and Inativo is 1.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum SituacaoEmissor
    {
        Ativo,
        Inativo
    }
}
