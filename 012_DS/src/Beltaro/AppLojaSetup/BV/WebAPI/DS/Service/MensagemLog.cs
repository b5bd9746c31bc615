/*
 * Plain data holder of seven string properties with no behavior; any property left unset stays
 * null.
 */
namespace Beltaro.AppLojaSetup.BV.WebAPI.DS.Service
{
    public class MensagemLog
    {
        public string Mensagem { get; set; }
        public string IdDevice { get; set; }
        public string Modelo { get; set; }
        public string Marca { get; set; }
        public string VersaoSO { get; set; }
        public string Usuario { get; set; }
        public string VersaoAPP { get; set; }
    }
}
