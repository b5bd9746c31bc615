/*
 * Lists COFINS situation codes 1–9, 49–56, 60–67, 70–75, 98 and 99, each integer equal to the
 * digits in its name; enumCSTPIS uses the same numbers.
 */
namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public enum enumCSTCOFINS
    {
        /// <summary>
        /// No member is 0, so default(enumCSTCOFINS) is unnamed, as is any cast from a gap number
        /// such as 10; Enum.IsDefined separates these.
        /// </summary>
        CSTCOFINS01 = 1,
        CSTCOFINS02 = 2,
        CSTCOFINS03 = 3,
        CSTCOFINS04 = 4,
        CSTCOFINS05 = 5,
        CSTCOFINS06 = 6,
        CSTCOFINS07 = 7,
        CSTCOFINS08 = 8,
        CSTCOFINS09 = 9,
        CSTCOFINS49 = 49,
        CSTCOFINS50 = 50,
        CSTCOFINS51 = 51,
        CSTCOFINS52 = 52,
        CSTCOFINS53 = 53,
        CSTCOFINS54 = 54,
        CSTCOFINS55 = 55,
        CSTCOFINS56 = 56,
        CSTCOFINS60 = 60,
        CSTCOFINS61 = 61,
        CSTCOFINS62 = 62,
        CSTCOFINS63 = 63,
        CSTCOFINS64 = 64,
        CSTCOFINS65 = 65,
        CSTCOFINS66 = 66,
        CSTCOFINS67 = 67,
        CSTCOFINS70 = 70,
        CSTCOFINS71 = 71,
        CSTCOFINS72 = 72,
        CSTCOFINS73 = 73,
        CSTCOFINS74 = 74,
        CSTCOFINS75 = 75,
        CSTCOFINS98 = 98,
        CSTCOFINS99 = 99
    }
}
