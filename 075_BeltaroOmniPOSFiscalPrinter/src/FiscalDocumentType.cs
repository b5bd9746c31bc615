/*
 * Unvalued members number 0 (CF) to 7 (MF) in declared order.
 */
namespace Beltaro.OmniPOS.FiscalPrinter
{
    public enum FiscalDocumentType
    {
        CF,
        CC,
        CN,
        NC,
        RG,
        LX,
        RZ,
        MF
    }
}
