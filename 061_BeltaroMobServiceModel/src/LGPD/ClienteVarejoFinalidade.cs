/*
 * Extends LgpdFinalidade with a client code and that client's consent flag.
 */
namespace Beltaro.MobService.Model.LGPD
{
    public class ClienteVarejoFinalidade : LgpdFinalidade
    {

        public string CodigoCliente { get; set; }
        public bool Consentido { get; set; }
    }
}
