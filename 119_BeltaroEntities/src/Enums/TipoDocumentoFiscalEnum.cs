/*
 * Fiscal document kinds with only the explicit codes 1 and 5.
 */
namespace Beltaro.Entities.Enums
{
    public enum TipoDocumentoFiscalEnum
    {
        NFCE = 1,
        SAT = 5
    }
}
