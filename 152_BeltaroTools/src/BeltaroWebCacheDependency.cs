namespace Beltaro.Tools
{
    /// <summary>
    /// How long a value kept by WebCacheHelper.AddWebCache lives, named instead of a number of hours.
    /// Default: the helper's default, one hour without use.
    /// </summary>
    public enum BeltaroWebCacheDependency
    {
        Default
    }
}
