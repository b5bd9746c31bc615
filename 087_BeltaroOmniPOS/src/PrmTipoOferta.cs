/*
 * Adds nothing to PrmTipoOfertaModel, so the entity behaves as its base.
 */
namespace Beltaro.OmniPOS
{
    public class PrmTipoOferta : PrmTipoOfertaModel
    {
    }
}
