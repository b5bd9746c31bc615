namespace Beltaro.Mid_e.Client.ServicoConfig.Properties
{
    /// <summary>
    /// The window's resources. The tree holds no image for the logo, so the window shows none.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap logo
        {
            get { return null; }
        }
    }
}
