namespace Beltaro.Data
{
    /// <summary>
    /// Messages the domain services give when a check has no message of its own (the resources the
    /// services name as Beltaro.Data.ServicesValidationResources).
    /// </summary>
    public static class ServicesValidationResources
    {
        /// <summary>Given when an authorization check fails without saying why.</summary>
        public static string AuthorizationFailed
        {
            get { return "Authorization failed."; }
        }
    }
}
