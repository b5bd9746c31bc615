/*
 * Holds refresh_token; with no JsonProperty, the property name itself becomes the key.
 */
namespace Beltaro.CRMBonus.Model.Request
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Refresh
    {
        public string refresh_token { get; set; }
    }
}
