/*
 * Lists IPI situation codes 0–4, 49–55 and 99, each integer equal to the digits in its name.
 */
namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public enum enumCSTIPI
    {
        CSTIPI00 = 0,
        CSTIPI01 = 1,
        CSTIPI02 = 2,
        CSTIPI03 = 3,
        CSTIPI04 = 4,
        CSTIPI49 = 49,
        CSTIPI50 = 50,
        CSTIPI51 = 51,
        CSTIPI52 = 52,
        CSTIPI53 = 53,
        CSTIPI54 = 54,
        CSTIPI55 = 55,
        CSTIPI99 = 99
    }
}
