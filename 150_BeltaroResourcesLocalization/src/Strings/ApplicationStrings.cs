namespace Beltaro.Resources.Localization.Strings
{
    /// <summary>
    /// Texts of the application that screens bind to through ResourceWrapper.ApplicationStrings.
    /// No code of the back end reads one, so none is declared here.
    /// </summary>
    public class ApplicationStrings
    {
    }
}
