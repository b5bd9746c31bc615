/*
 * Adds nothing to PrmPromocaoEscalaValoresModel, so the entity behaves as its base.
 */
namespace Beltaro.OmniPOS
{
    public class PrmPromocaoEscalaValores : PrmPromocaoEscalaValoresModel
    {
    }
}
