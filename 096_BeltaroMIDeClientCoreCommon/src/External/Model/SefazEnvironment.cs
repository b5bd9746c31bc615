/*
 * None is 0, so an unset value reads as None.
 */
namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
    public enum SefazEnvironment
    {
        None = 0,
        Producao = 1,
        Homologacao = 2
    }
}
