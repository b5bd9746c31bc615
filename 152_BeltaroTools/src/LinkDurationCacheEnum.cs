// LinkDurationCacheEnum: the lifetime class a caller may name for a value kept in the web cache
// (WebCacheHelper.AddWebCache), written from its caller, MID6601's MidNotaEntradaDS, which registers a
// search definition with MidWeight; no file held it.
namespace Beltaro.Tools
{
    /// <summary>
    /// Lifetimes of a cached value, as hours without use: MidWeight (the only one named) keeps it the 8 hours
    /// the part's other services give a registered search definition.
    /// </summary>
    public enum LinkDurationCacheEnum
    {
        MidWeight = 8
    }
}
