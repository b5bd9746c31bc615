/*
 * Treats two articles as equal when their IdArtigo values match and hashes by that id alone, so
 * sets and Distinct collapse duplicate ids; a null article hashes to 0.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class ArticleComparer : IEqualityComparer<CatArtigo>
    {
        public bool Equals(CatArtigo first, CatArtigo second)
        {
            return (first.IdArtigo == second.IdArtigo);
        }

        public int GetHashCode(CatArtigo article)
        {
            if (ReferenceEquals(article, null)) return 0;
            int hashArticleIdAtributo = article.IdArtigo.GetHashCode();
            return hashArticleIdAtributo;
        }
    }
}
