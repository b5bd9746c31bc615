/*
 * Plain data holder with only auto-properties and no logic; its strings start null, and IdProduto
 * and the three long counters start at zero until a caller sets them.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    public class DadosCheck
    {
        public string Cnpj { get; set; }
        public string EnderecoIp { get; set; }
        public string HostName { get; set; }
        public string IdentificacaoDigital { get; set; }
        public string IdentificacaoPdv { get; set; }
        public int IdProduto { get; set; }
        public string MacAddress { get; set; }
        public long QuantidadeCfePendente { get; set; }
        public long QuantidadeContingenciaOffline { get; set; }
        public long QuantidadeProcessoIncompletoRepresado { get; set; }
        public string UsuarioAutorizacao { get; set; }
        public string Versao { get; set; }
    }
}
