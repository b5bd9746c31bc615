/*
 * Byte-backed service state: normal is 1 and contingency is 2, with no member for zero.
 */
namespace Beltaro.MID6601.BO.Classes.Argentina
{
    public enum SituacaoServico : byte
    {
        Normal = 1,
        Contingencia = 2,
    }
}
