/*
 * Holds the session values that AuthHelper.Autenticar fills from the authentication reply and
 * EnviarControle sends as request headers; Autenticar never sets Aplicacao.
 */
namespace Beltaro.MobHelper
{
    public class Autenticacao
    {
        public string GrupoAcesso { get; set; }
        public string Empresa { get; set; }
        public string GrupoEconomico { get; set; }
        public string Ambiente { get; set; }
        public string Usuario { get; set; }
        public string Token { get; set; }
        public string Aplicacao { get; set; }
    }
}
