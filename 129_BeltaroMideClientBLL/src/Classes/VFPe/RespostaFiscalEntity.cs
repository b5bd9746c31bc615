/*
 * Flat carrier for a fiscal response: identifiers, card approval fields and the printed fiscal
 * text. All values are strings except IdFila, a long that defaults to zero when unset.
 */
namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    public class RespostaFiscalEntity
    {
        public string Identificador { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public long IdFila { get; set; }
        public string ChaveAcesso { get; set; }
        public string Nsu { get; set; }
        public string NumerodeAprovacao { get; set; }
        public string Bandeira { get; set; }
        public string Adquirente { get; set; }
        public string Cnpj { get; set; }
        public string ImpressaoFiscal { get; set; }
        public string NumeroDocumento { get; set; }
    }
}
