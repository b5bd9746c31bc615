
/*
 * Empty business-layer subclass: every member comes from CatVwMultimidiaSkuModel, which it extends
 * unchanged.
 */
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatVwMultimidiaSku : CatVwMultimidiaSkuModel
    {

    }
}
