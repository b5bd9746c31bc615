/*
 * Property bag pairing an integer server type with token and URL strings.
 */
namespace Beltaro.Mid_e.Client.Proxy
{
    public class Dados_Comunicacao
    {
        public int TipoServidor { get; set; }
        public string Token_Autorizacao { get; set; }
        public string URL { get; set; } 
    }
}
