/*
 * One campaign entry of a campaign query, with its id, conflict id, result flag, message and
 * offline flag.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class ConsultaCampanhaCampanhaRequest
    {
        public int IdCampanha { get; set; }

        public int IdConflito { get; set; }

        public bool Result { get; set; }

        public string Message { get; set; }

        public bool Offline { get; set; }
    }
}
