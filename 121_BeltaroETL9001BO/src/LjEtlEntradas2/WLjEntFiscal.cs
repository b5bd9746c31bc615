/*
 * Declares WLjEntFiscal as an empty class with no members or behavior.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    public class WLjEntFiscal
    {
    }
}
