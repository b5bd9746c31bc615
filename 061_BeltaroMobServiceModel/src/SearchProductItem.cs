/*
 * Shapes a paged product search: SearchProductItemPageRequest carries the search inputs, and
 * SearchProductItemPage returns one page of SearchProductItem rows with a total Count and the
 * filter values in FilterResult. Count is set on its own and is not computed from List, so the two
 * can differ.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model
{
    public class SearchProductItemPage
    {
        public List<SearchProductItem> List { get; set; }
        public Int32 Count { get; set; } 
        public List<SearchProductFilterItem> FilterResult { get; set; }
    }

    public class SearchProductItem
    {
        public String CodSku { get; set; }
        public String CodArtigo { get; set; }
        public String DescArtigo { get; set; }
        public String Filial { get; set; }
        public String CodigoTabPreco { get; set; }
        public String IdTabPreco { get; set; }
    }

    public class SearchProductItemPageRequest
    {
        public Int32 Top { get; set; }
        public String Color { get; set; }
        public String Size { get; set; }
        public String Description { get; set; }
        public String Store { get; set; }
        public String PriceConfiguration { get; set; }
        /// <summary>
        /// Filters is one string, unlike the structured FilterResult list on the page type.
        /// </summary>
        public String Filters { get; set; }
        /// <summary>
        /// The initializer gives false, the same as bool's default, so an unset flag and an
        /// explicit false look alike.
        /// </summary>
        public bool HasStock { get; set; } = false;
    }
}
