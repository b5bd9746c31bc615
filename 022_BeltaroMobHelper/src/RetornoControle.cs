/*
 * Reply that EnviarControle deserializes from the store-control endpoint.
 */
namespace Beltaro.MobHelper
{
    public class RetornoControle
    {
        public int ID_retornoControle { get; set; }
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
    }
}
