/*
 * Distinguishes two XML kinds: the received one and the distribution one.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    public enum TipoXml
    {
        XmlRecebido,
        XmlDistribuicao
    }
}
