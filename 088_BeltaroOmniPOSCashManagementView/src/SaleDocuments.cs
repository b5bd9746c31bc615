using System;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// A document printed for a sale (a row of the documents' repository, LjvRepositorioDocumento)
    /// as the document reprinting lists it: its type, text and, for the documents kept as files
    /// (TCR, RDD, OT, PDF), the file.
    /// </summary>
    public class SaleDocuments
    {
        public Guid IdDocumento { get; set; }
        public Guid? IdAtendimento { get; set; }
        public Guid IdCaixaCtrl { get; set; }
        public byte LxTipoDocumento { get; set; }
        public string DescTipoDocumento => ((LxTipoDocumentoImpressaoEnum)LxTipoDocumento).ToString();
        public DateTime? DataAtendimento { get; set; }
        public string ConteudoDocumento { get; set; }
        public string DiretorioArquivo { get; set; }
    }
}
