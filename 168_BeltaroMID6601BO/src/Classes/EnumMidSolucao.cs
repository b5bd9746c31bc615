/*
 * Byte-backed solution codes; NaoIdentificado, with value 1, is the only member.
 */
namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Soluções da MID.
    /// </summary>
    public enum EnumMidSolucao : byte
    {
        NaoIdentificado = 1,
    }
}
