/*
 * Adds nothing to PrmPromocaoTagModel, so the entity behaves as its base.
 */
namespace Beltaro.OmniPOS
{
    public class PrmPromocaoTag : PrmPromocaoTagModel
    {
    }
}
