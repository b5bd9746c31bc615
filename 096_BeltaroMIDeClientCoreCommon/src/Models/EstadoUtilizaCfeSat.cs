/*
 * The values are 0 and 1, so the default value is Nao.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum  EstadoUtilizaCfeSat
    {
        Nao = 0,
        Sim = 1
    }
}
