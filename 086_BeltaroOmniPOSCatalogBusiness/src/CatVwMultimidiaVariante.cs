
/*
 * Empty business-layer subclass: every member comes from CatVwMultimidiaVarianteModel, which it
 * extends unchanged.
 */
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatVwMultimidiaVariante : CatVwMultimidiaVarianteModel
    {

    }
}
