namespace Beltaro.Tools
{
    /// <summary>
    /// How firmly the web cache keeps a value WebCacheHelper.AddWebCache stores (122's transit history keeps
    /// its registered search definitions NotRemovable).
    /// </summary>
    public enum CacheItemPriority
    {
        NotRemovable
    }
}
