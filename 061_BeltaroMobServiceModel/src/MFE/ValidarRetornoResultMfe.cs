/*
 * Returns a boolean result, a status code and a message, together with a RetornoMfeResponse
 * object.
 */
namespace Beltaro.MobService.Model.MFE
{
    public class ValidarRetornoResultMfe
    {
        public bool Resultado { get; set; }
        public string cStat { get; set; }
        public string Mensagem { get; set; }
        public RetornoMfeResponse RetornoMfeResponse { get; set; }
    }
}
