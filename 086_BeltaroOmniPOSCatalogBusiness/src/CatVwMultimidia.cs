
/*
 * Empty business-layer subclass: every member comes from CatVwMultimidiaModel, which it extends
 * unchanged.
 */
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatVwMultimidia : CatVwMultimidiaModel
    {

    }
}
