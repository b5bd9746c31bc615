using System;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public partial class NFCe
    {
        /// <summary>
        /// Prints a non-fiscal document (order, cash receipt) on the NFC-e printer IMPRESSORA_NFCE,
        /// with codigoBarras as a barcode below it, and keeps it in the document repository
        /// (LJV_REPOSITORIO_DOCUMENTO). abreGaveta opens the cash drawer after the print;
        /// somenteArquivo keeps the document without printing it. Returns the kept document's id,
        /// null when it could not be printed.
        /// </summary>
        public static Guid? PrintNoFiscalPrinter(string texto, Guid? idAtendimento, LxTipoDocumentoImpressaoEnum tipoDocumento, Guid idCaixaCtrl = default(Guid), int numeroDocumento = 0,
            Guid? idEcfOperacao = null, bool abreGaveta = false, string codigoBarras = null, string diretorioDocumento = null, bool somenteArquivo = false)
        {
            if (!string.IsNullOrEmpty(codigoBarras))
                texto += "\n<barcode>" + codigoBarras + "</barcode>";

            if (!somenteArquivo)
            {
                var printer = new PrintTools
                {
                    BasePrinter = Parameter.GetParameter<string>("IMPRESSORA_NFCE", "", true),
                    PrintTimeOut = Parameter.GetParameter<int>("IMPRESSORA_NFCE_TIMEOUT_IMPRESSAO", 60, true),
                    DocumentName = numeroDocumento.ToString()
                };
                if (!printer.PrintText(texto))
                    return null;
                if (abreGaveta)
                    CashDrawerTools.OpenCashDrawer();
            }

            var documento = new LjvRepositorioDocumento
            {
                IdDocumento = Guid.NewGuid(),
                IdAtendimento = idAtendimento,
                IdCaixaCtrl = idCaixaCtrl,
                IdEcfOperacao = idEcfOperacao,
                LxTipoDocumento = tipoDocumento,
                ConteudoDocumento = texto,
                DiretorioDocumento = diretorioDocumento
            };
            documento.Save();
            return documento.IdDocumento;
        }
    }
}
