using System.Linq.Expressions;
using Beltaro.OmniPOS.Base.Model;

namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Has no members of its own; all state comes from CatVwMultimidiaArtigoModel.
    /// </summary>
    public class CatVwMultimidiaArtigo : CatVwMultimidiaArtigoModel
    {

    }
}
