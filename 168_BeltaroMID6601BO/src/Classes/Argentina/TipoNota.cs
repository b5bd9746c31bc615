/*
 * Byte codes for the Argentine note type: CAE is 1, CAEA is 2 and deferral is 3.
 */
namespace Beltaro.MID6601.BO.Classes.Argentina
{
    /// <summary>
    /// Tipo de nota de serviço argentina
    /// </summary>
    public enum TipoNota : byte
    {
        CAE = 1,
        CAEA = 2,
        Diferimento = 3
    }
}
