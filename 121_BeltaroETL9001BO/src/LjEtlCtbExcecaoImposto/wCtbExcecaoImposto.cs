/*
 * Declares an empty class with no members or behavior.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    public class wCtbExcecaoImposto
    {
    }
}
