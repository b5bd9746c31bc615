/*
 * Validator status keys: ChaveAcessoValidador, CNPJ, Identificador, a long IdFila and an int
 * IdReferenciaClient.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class VerificarStatusValidadorEntity
    {
        public string ChaveAcessoValidador { get; set; }

        public string CNPJ { get; set; }

        public string Identificador { get; set; }

        public long IdFila { get; set; }

        public int IdReferenciaClient { get; set; }
    }
}
