/*
 * One Field and Value pair, both strings, of the kind SearchProductItemPage.FilterResult holds.
 */
namespace Beltaro.MobService.Model
{
    public class SearchProductFilterItem
    {
        public string Field { get; set;}
        public string Value { get; set;}
    }
}
