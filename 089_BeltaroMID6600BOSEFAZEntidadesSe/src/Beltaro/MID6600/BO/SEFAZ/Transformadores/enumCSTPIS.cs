/*
 * Lists PIS situation codes, each integer equal to the digits in its name; the numbers match
 * enumCSTCOFINS member for member.
 */
namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public enum enumCSTPIS
    {
        /// <summary>
        /// With no zero member, default(enumCSTPIS) is unnamed, as is a cast from a gap number such
        /// as 57.
        /// </summary>
        CSTPIS01 = 1,
        CSTPIS02 = 2,
        CSTPIS03 = 3,
        CSTPIS04 = 4,
        CSTPIS05 = 5,
        CSTPIS06 = 6,
        CSTPIS07 = 7,
        CSTPIS08 = 8,
        CSTPIS09 = 9,
        CSTPIS49 = 49,
        CSTPIS50 = 50,
        CSTPIS51 = 51,
        CSTPIS52 = 52,
        CSTPIS53 = 53,
        CSTPIS54 = 54,
        CSTPIS55 = 55,
        CSTPIS56 = 56,
        CSTPIS60 = 60,
        CSTPIS61 = 61,
        CSTPIS62 = 62,
        CSTPIS63 = 63,
        CSTPIS64 = 64,
        CSTPIS65 = 65,
        CSTPIS66 = 66,
        CSTPIS67 = 67,
        CSTPIS70 = 70,
        CSTPIS71 = 71,
        CSTPIS72 = 72,
        CSTPIS73 = 73,
        CSTPIS74 = 74,
        CSTPIS75 = 75,
        CSTPIS98 = 98,
        CSTPIS99 = 99
    }
}
