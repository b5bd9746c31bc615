/*
 * Holds the five credential values that FendatraService copies into request headers on every call.
 */
namespace Beltaro.AppCliente.BV.Util
{
    public class MVAutenticacao
    {
        public string Server { get; set; }
        public string Portal { get; set; }
        public string Empresa { get; set; }
        public string CodigoVendedor { get; set; }
        public string SenhaVendedor { get; set; }
    }
}
