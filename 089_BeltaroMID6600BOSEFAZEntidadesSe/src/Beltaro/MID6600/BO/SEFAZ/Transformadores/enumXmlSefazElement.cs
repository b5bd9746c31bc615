/*
 * Names SEFAZ XML sections numbered 1–11; with no zero member, an unset value is unnamed.
 */
namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public enum enumXmlSefazElement
    {
        infNFe = 1,
        ide = 2,
        emit = 3,
        dest = 4,
        det = 5,
        total = 6,
        transp = 7,
        cobr = 8,
        infAdic = 9,
        infEvento = 10,
        infInut = 11
    }
}
