namespace Resources
{
    /// <summary>The folder the monitor runs from, set by its main window.</summary>
    public static class EnvironmentBase
    {
        public static string CurrentDirectory { get; set; }
    }
}
