/*
 * Declares an empty internal class with no members or behavior.
 */
namespace Beltaro.OmniPOS.Base.Business.Business
{
    class LjvLayoutCadastro
    {
    }
}
