/*
 * Plain data holder for a reply's outcome; it has no logic, so callers read and set every value
 * directly.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    public class DadosRetorno
    {
        public int HttpStatusCode { get; set; }

        public int Id { get; set; }

        public int IdProduto { get; set; }
               
        public bool IndicaContingenciaDesativada { get; set; }

        public int LxSituacaoServico { get; set; }

        public string Mensagem { get; set; }
    }
}
