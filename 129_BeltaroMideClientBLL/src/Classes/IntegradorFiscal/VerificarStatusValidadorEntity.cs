/*
 * Identifies a validator status check by client reference, identifier, validator access key, queue
 * id and CNPJ.
 */
namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    public class VerificarStatusValidadorEntity
    {
        public int IdReferenciaClient { get; set; }
        public string Identificador { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public long IdFila { get; set; }
        public string CNPJ { get; set; }
    }
}
