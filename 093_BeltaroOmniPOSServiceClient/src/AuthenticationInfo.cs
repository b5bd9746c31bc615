/*
 * Groups seven string properties describing an authenticated session; being a struct, each
 * assignment copies every value, so changing a copy leaves the original untouched.
 */
namespace Beltaro.OmniPOS.ServiceClient
{
    public struct AuthenticationInfo
    {
        public string CurrentUser { get; set; }
        public string CurrentCompany { get; set; }
        public string AuthorizationToken { get; set; }
        public string AccessGroup { get; set; }
        public string Application { get; set; }
        public string EconomicGroup { get; set; }
        public string Environment { get; set; }
    }
}
