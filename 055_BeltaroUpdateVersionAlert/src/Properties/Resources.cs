namespace Beltaro.UpdateVersion.Alert.Properties
{
    /// <summary>
    /// The alert's images, read from Properties/Resources.resx (the pictures themselves are not
    /// in the tree, so the entries are empty and the form draws without them).
    /// </summary>
    internal static class Resources
    {
        private static readonly global::System.Resources.ResourceManager _ResourceManager =
            new global::System.Resources.ResourceManager("Beltaro.UpdateVersion.Alert.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap app_back
        {
            get { return (global::System.Drawing.Bitmap)_ResourceManager.GetObject("app_back"); }
        }
    }
}
