/*
 * Token reply whose snake_case property names match the JSON keys directly; expires_in is a
 * string.
 */
namespace Beltaro.MobService.Model.Givex
{
    public class GetToken
    {
        public string access_token { get; set; }

        public string scope { get; set; }

        public string token_type { get; set; }

        public string expires_in { get; set; }
    }
}
