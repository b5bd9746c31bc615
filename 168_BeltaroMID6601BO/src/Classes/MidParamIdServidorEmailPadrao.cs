/*
 * Plain data holder pairing an optional numeric id with a string value.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public class MidParamIdServidorEmailPadrao
    {
        public int? idGpecon { get; set; }

        public string valor { get; set; }
    }
}
