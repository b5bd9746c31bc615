/*
 * Byte-backed choice of environment: production is 1 and homologation is 2, with no member for
 * zero.
 */
namespace Beltaro.MID6601.BO.Classes.Argentina
{
    /// <summary>
    /// Ambiente de de entrada
    /// </summary>
    public enum Ambiente : byte
    {
        Producao = 1,
        Homologacao = 2,
    }
}
