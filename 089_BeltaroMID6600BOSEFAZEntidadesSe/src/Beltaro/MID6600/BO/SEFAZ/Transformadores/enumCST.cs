/*
 * Each member's integer value equals the digits in its name; CST values (0–90) and CSOSN values
 * (101–900) never overlap, so one enum can hold both.
 */
namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public enum enumCST
    {
        /// <summary>
        /// An unset enumCST defaults to 0, which is CST00, not this -1 member.
        /// </summary>
        CSTNull = -1,
        CST00 = 0,
        CST10 = 10,
        CST15 = 15,
        CST20 = 20,
        CST30 = 30,
        CST40 = 40,
        CST41 = 41,
        CST02 = 2,
        CST50 = 50,
        CST51 = 51,
        CST53 = 53,
        CST60 = 60,
        CST61 = 61,
        CST70 = 70,
        CST90 = 90,
        CSOSN101 = 101,
        CSOSN102 = 102,
        CSOSN103 = 103,
        CSOSN201 = 201,
        CSOSN202 = 202,
        CSOSN203 = 203,
        CSOSN300 = 300,
        CSOSN400 = 400,
        CSOSN500 = 500,
        CSOSN900 = 900,
    }
}
