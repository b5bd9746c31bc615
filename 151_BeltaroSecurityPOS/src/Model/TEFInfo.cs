/*
 * TEF settings: whether it is used, its type and its raw parameter values.
 */
namespace Beltaro.Security.POS.Model
{
    public class TEFInfo
    {
        public bool UseTEF { get; set; }
        public string TypeTEF { get; set; }
        public string ValueParameters { get; set; }
    }
}
