/*
 * Empty business-layer subclass: every member comes from CatVwMercadologicoModel, which it extends
 * unchanged.
 */
using System.Linq.Expressions;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatVwMercadologico : CatVwMercadologicoModel
    {

    }
}
