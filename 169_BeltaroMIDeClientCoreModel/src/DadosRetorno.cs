/*
 * Holds a plain result record: an HTTP status code, two integer identifiers, a contingency flag, a
 * service situation code and a message. Each property is a settable auto-property with no checks.
 */
namespace Beltaro.MIDe.Client.Core.Model
{
    #region DadosRetorno
    public class DadosRetorno
    {
        public int HttpStatusCode { get; set; }
        public int IdProduto { get; set; }
        public int Id { get; set; }

        public bool IndicaContingenciaDesativada { get; set; }
        public int LxSituacaoServico { get; set; }
        public string Mensagem { get; set; }

        public DadosRetorno()
        {
        }

    }
    #endregion
}
