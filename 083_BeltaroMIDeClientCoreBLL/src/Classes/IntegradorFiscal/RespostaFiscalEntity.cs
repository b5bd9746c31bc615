/*
 * Result record pairing ChaveAcesso, NumeroDocumento and ImpressaoFiscal with card fields such as
 * Bandeira, Nsu and NumerodeAprovacao; every property is a string except the long IdFila.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class RespostaFiscalEntity
    {
        public string Adquirente { get; set; }
        public string Bandeira { get; set; }
        public string ChaveAcesso { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public string Cnpj { get; set; }
        public string Identificador { get; set; }
        public long IdFila { get; set; }
        public string ImpressaoFiscal { get; set; }
        public string Nsu { get; set; }
        public string NumerodeAprovacao { get; set; }
        public string NumeroDocumento { get; set; }
    }
}
