/*
 * Groups the inputs for a validator status check; IdFila here is a long, unlike the int IdFila on
 * RespostaVFPe.
 */
namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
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
