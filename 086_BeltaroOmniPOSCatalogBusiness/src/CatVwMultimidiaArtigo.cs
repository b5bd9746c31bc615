/*
 * Empty business-layer subclass: every member comes from CatVwMultimidiaArtigoModel, which it
 * extends unchanged.
 */
using System.Linq.Expressions;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatVwMultimidiaArtigo : CatVwMultimidiaArtigoModel
    {

    }
}
