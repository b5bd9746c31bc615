/*
 * Tax situation codes as enums whose numeric values equal the codes, so casting a stored number
 * yields the member, e.g. (EnumCST)41 is CST41. Numbers between the listed ones have no name: the
 * cast still succeeds, but Enum.IsDefined returns false.
 */
namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
    public enum EnumCST
    {
        /// <summary>
        /// -1 marks no code; the default value 0 is CST00, not CSTNull.
        /// </summary>
        CSTNull = -1,
        CST00 = 0,
        CST02 = 2,
        CST10 = 10,
        CST15 = 15,
        CST20 = 20,
        CST30 = 30,
        CST40 = 40,
        CST41 = 41,
        CST50 = 50,
        CST53 = 53,
        /// <summary>
        /// Declared after CST53, but the explicit values make declaration order irrelevant.
        /// </summary>
        CST51 = 51,
        CST60 = 60,
        CST61 = 61,
        CST70 = 70,
        CST90 = 90,
        /// <summary>
        /// Three-digit codes share this enum with the two-digit ones; none overlap, since all of
        /// them are 101 or higher.
        /// </summary>
        CSOSN101 = 101,
        CSOSN102 = 102,
        CSOSN103 = 103,
        CSOSN201 = 201,
        CSOSN202 = 202,
        CSOSN203 = 203,
        CSOSN300 = 300,
        CSOSN400 = 400,
        CSOSN500 = 500,
        CSOSN900 = 900
    }

    public enum EnumCSTIPI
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

    /// <summary>
    /// Starts at 1, so default(EnumCSTCOFINS) is 0 with no member name; EnumCSTPIS below has the
    /// same values.
    /// </summary>
    public enum EnumCSTCOFINS
    {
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

    public enum EnumCSTPIS
    {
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
