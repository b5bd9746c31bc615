/*
 * Builds an A4 PDF summary of a cash-register closing with iTextSharp and sends it to a printer,
 * but only when a boolean parameter enables it. PrintCashInformationA4 gets its data from
 * GetCashInformation, which either rebuilds an instance from a JSON string or gathers fresh values
 * for the register identified by IdCaixaCtrl. The page is laid out top to bottom as title, store
 * header, cash-movement table, payment summary, grand total, issued and returned document tables,
 * and signature lines. Only on the fresh path, with no JSON given, is an operation recorded and
 * the gathered data stored as JSON in the document repository. The identity properties must be
 * set, for example through the three-argument constructor, before printing on the fresh path.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalFiles;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.VisualTools;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// Serves both as the data carrier for one closing summary and as the object that prints it;
    /// GetCashInformation creates further instances purely to hold data.
    /// </summary>
    public class CashInformationA4
    {
        /// <summary>
        /// Key of the register session: the fresh path uses it to query supplies, withdrawals,
        /// payments and documents, and the print path records it with the operation and the
        /// repository entry.
        /// </summary>
        public Guid IdCaixaCtrl { get; set; }
        public string OperadorCaixa { get; set; }
        public string GerenteLoja { get; set; }
        /// <summary>
        /// On the fresh path this comes from LjvEcfOperacao.GetNextSequence(), and the same number
        /// is later passed to AddNewOperation.
        /// </summary>
        public int NumeroDocumento { get; set; }
        public DateTime DataHoraDocumento { get; set; }
        /// <summary>
        /// Newline-separated header text; only its first six lines are printed, and any lines after
        /// index 5 are dropped.
        /// </summary>
        public string DadosCabecalho { get; set; }
        public Decimal Suprimento { get; set; }
        public Decimal Sangria { get; set; }
        /// <summary>
        /// On the fresh path this is Suprimento minus Sangria, for example 200 - 50 = 150.
        /// </summary>
        public Decimal TotalDoCaixa { get; set; }

        /// <summary>
        /// These three lists must not be null when printing, because Count() is called on each of
        /// them.
        /// </summary>
        public ObservableCollection<PeriodPayments> PeriodPaymentList { get; set; }
        public ObservableCollection<PeriodDocuments> PeriodDocumentsList { get; set; }
        public ObservableCollection<PeriodDocuments> PeriodDevolutionDocumentsList { get; set; }

        /// <summary>
        /// Used by GetCashInformation as a blank instance to fill directly or to deserialise into.
        /// </summary>
        public CashInformationA4() { }

        /// <summary>
        /// Sets only the identity values; all amounts, lists and header data are loaded at print
        /// time.
        /// </summary>
        public CashInformationA4(Guid idCaixaCtrl, string operadorCaixa, string gerenteLoja)
        {
            IdCaixaCtrl = idCaixaCtrl;
            OperadorCaixa = operadorCaixa;
            GerenteLoja = gerenteLoja;
        }
      
        /// <summary>
        /// Imprime o resumo do fechamento de caixa em A4.
        /// </summary>
        public void PrintCashInformationA4(string cashInformationJson = null)
        {
            // The whole method does nothing unless this parameter is true; when the parameter is
            // absent it defaults to false.
            if (Parameter.GetParameter<bool>("IMPRIME_RESUMO_NO_FECHAMENTO_CAIXA_A4", false))
            {
                Document document = new Document(PageSize.A4);

                document.SetMargins(20, 20, 20, 20);
                document.AddCreationDate();
                // The file name is fixed, so each print overwrites the previous file
                // (FileMode.Create). The name is appended to EnvironmentBase.CurrentDirectory with
                // no separator added.
                string fileName = EnvironmentBase.CurrentDirectory + @"Danfe\FechamentoCaixa.pdf";

                // The writer has to be bound to the document before Open, or nothing added later
                // is written to the file.
                PdfWriter.GetInstance(document, new System.IO.FileStream(fileName, System.IO.FileMode.Create));

                document.Open();
                // From here on, every printed value comes from the returned instance rather than
                // from this. The only exception is IdCaixaCtrl, used when recording the operation.
                CashInformationA4 cashInformationA4 = this.GetCashInformation(cashInformationJson);

                string breakLine = "\r\n";

                // strTrace is the full-width separator; strTrace2 is one signature line, used
                // twice in the footer.
                string strTrace = "-----------------------------------------------------------------------------";
                string strTrace2 = "_______________________________";
                Font font = FontFactory.GetFont("Courier", 11);
                Font fontBold = FontFactory.GetFont("Courier", 11, Font.BOLD, new BaseColor(0, 0, 0));
                Font fontTitle = FontFactory.GetFont("Courier", 20, Font.BOLD, new BaseColor(0, 0, 0));

                string operadorCaixa = cashInformationA4.OperadorCaixa;
                string gerenteLoja = cashInformationA4.GerenteLoja;
                int numeroDocumento = cashInformationA4.NumeroDocumento;
                // Day/month/year with 24-hour time and seconds, culture-independent apart from the
                // separators given in the pattern.
                string dataHoraEmissao = cashInformationA4.DataHoraDocumento.ToString("dd/MM/yyyy HH:mm:ss");
                // Accumulates the payment values as total B; it stays zero when there are no
                // payments, so the grand total then reduces to supplies minus withdrawals.
                decimal totalGeral = default(decimal);

                // Indexes 0 to 5 are read below, so five line breaks are added to the header text
                // and it splits into at least six lines; without a header, six empty strings.
                string[] dadosCabecalho;
                // For example, "Loja\r\nRua X" plus five breaks splits into "Loja\r", "Rua X", "",
                // "", "", "", "", which is seven parts, so indexes 0 to 5 all exist.
                if (!string.IsNullOrWhiteSpace(cashInformationA4.DadosCabecalho))
                    dadosCabecalho = (cashInformationA4.DadosCabecalho + "\n\n\n\n\n").Split('\n');
                else
                    dadosCabecalho = "\n\n\n\n\n".Split('\n');

                #region -> Cabeçalho <-
                Paragraph paragraphTopDoc = new Paragraph("RESUMO FECHAMENTO DE CAIXA", fontTitle);
                paragraphTopDoc.Alignment = Element.ALIGN_CENTER;
                document.Add(paragraphTopDoc);

                // The two trailing breaks leave a blank gap before the store header lines.
                Paragraph paragraphTimeDoc = new Paragraph(string.Format
                   ("{0} Nº Doc: {1}{2}{3}", dataHoraEmissao, numeroDocumento, breakLine, breakLine), font);

                paragraphTimeDoc.Alignment = Element.ALIGN_CENTER;
                document.Add(paragraphTimeDoc);

                Paragraph paragraphTop1Doc = new Paragraph(dadosCabecalho[0].Trim() + " " + dadosCabecalho[1].Trim() + " " + dadosCabecalho[2].Trim() + breakLine, font);
                paragraphTop1Doc.Alignment = Element.ALIGN_CENTER;
                document.Add(paragraphTop1Doc);

                Paragraph paragraphTop2Doc = new Paragraph(dadosCabecalho[3].Trim() + " | " + dadosCabecalho[4].Trim() + " | " + dadosCabecalho[5].Trim() + breakLine + breakLine, font);
                paragraphTop2Doc.Alignment = Element.ALIGN_CENTER;
                document.Add(paragraphTop2Doc);

                Paragraph paragraphSeller = new Paragraph("Operador do caixa: " + operadorCaixa, font);
                paragraphSeller.Alignment = Element.ALIGN_LEFT;
                document.Add(paragraphSeller);

                Paragraph paragraphBuyer = new Paragraph("Gerente da Loja: " + gerenteLoja, font);
                paragraphBuyer.Alignment = Element.ALIGN_LEFT;
                document.Add(paragraphBuyer);

                Paragraph paragraphStTrace = new Paragraph(strTrace + breakLine, font);
                paragraphStTrace.Alignment = Element.ALIGN_CENTER;
                document.Add(paragraphStTrace);

                Paragraph paragraphStHeaderMovements = new Paragraph("Movimentações no Caixa:" + breakLine + breakLine, fontBold);
                paragraphStHeaderMovements.Alignment = Element.ALIGN_LEFT;
                document.Add(paragraphStHeaderMovements);

                #endregion

                #region -> Movimentações de caixa <-
                // Cells fill row by row, so AddCell calls must alternate between label and value.
                // An odd count would leave the last row incomplete.
                PdfPTable tableCashMovements = new PdfPTable(2);
                tableCashMovements.HorizontalAlignment = Element.ALIGN_CENTER;

                PdfPCell descriptionHeader = new PdfPCell(new Phrase("Descrição", font));
                descriptionHeader.HorizontalAlignment = Element.ALIGN_CENTER;
                tableCashMovements.AddCell(descriptionHeader);

                PdfPCell valueHeader = new PdfPCell(new Phrase("Valor", font));
                valueHeader.HorizontalAlignment = Element.ALIGN_CENTER;
                tableCashMovements.AddCell(valueHeader);

                PdfPCell cashSuppliesHeader = new PdfPCell(new Phrase("Suprimento", font));
                cashSuppliesHeader.HorizontalAlignment = Element.ALIGN_LEFT;
                tableCashMovements.AddCell(cashSuppliesHeader);

                decimal dCashSupplies = cashInformationA4.Suprimento;
                // "C2" with the pt-BR culture gives Brazilian currency formatting, such as "R$
                // 1.234,50"; every amount in the document uses this same format.
                PdfPCell cashSupplies = new PdfPCell(new Phrase(dCashSupplies.ToString("C2", new System.Globalization.CultureInfo("pt-BR")), font));
                cashSupplies.HorizontalAlignment = Element.ALIGN_CENTER;
                tableCashMovements.AddCell(cashSupplies);

                PdfPCell cashWithdrawalsHeader = new PdfPCell(new Phrase("Sangria", font));
                cashWithdrawalsHeader.HorizontalAlignment = Element.ALIGN_LEFT;
                tableCashMovements.AddCell(cashWithdrawalsHeader);

                decimal dCashWithdrawals = cashInformationA4.Sangria;
                PdfPCell cashWithdrawals = new PdfPCell(new Phrase(dCashWithdrawals.ToString("C2", new System.Globalization.CultureInfo("pt-BR")), font));
                cashWithdrawals.HorizontalAlignment = Element.ALIGN_CENTER;
                tableCashMovements.AddCell(cashWithdrawals);

                // Row A shows the stored TotalDoCaixa as it is. On the JSON path this is whatever
                // value was serialised, not a fresh calculation.
                PdfPCell titleCashTotal = new PdfPCell(new Phrase("Total do caixa (A)", fontBold));
                cashSuppliesHeader.HorizontalAlignment = Element.ALIGN_LEFT;
                tableCashMovements.AddCell(titleCashTotal);

                decimal dTotalCash = cashInformationA4.TotalDoCaixa;
                PdfPCell cashTotal = new PdfPCell(new Phrase(dTotalCash.ToString("C2", new System.Globalization.CultureInfo("pt-BR")), fontBold));
                cashTotal.HorizontalAlignment = Element.ALIGN_CENTER;
                tableCashMovements.AddCell(cashTotal);

                document.Add(tableCashMovements);
                #endregion

                #region -> Resumo por período <-
                // The table is created and added at the end in both branches; it only receives
                // header and rows when there are payments.
                PdfPTable tablePayments = new PdfPTable(2);
                tablePayments.HorizontalAlignment = Element.ALIGN_CENTER;
                // Enumerable.Count() throws ArgumentNullException if PeriodPaymentList is null, so
                // the JSON path must supply the list.
                if (cashInformationA4.PeriodPaymentList.Count() > 0)
                {
                    Paragraph paragraphHeaderPayment = new Paragraph(breakLine + "Formas de pagamento:" + breakLine + breakLine, fontBold);
                    paragraphHeaderPayment.Alignment = Element.ALIGN_LEFT;
                    document.Add(paragraphHeaderPayment);

                    PdfPCell namePaymentHeader = new PdfPCell(new Phrase("DESC TIPO PGTO", font));
                    namePaymentHeader.HorizontalAlignment = Element.ALIGN_CENTER;
                    tablePayments.AddCell(namePaymentHeader);

                    PdfPCell valuePaymentheader = new PdfPCell(new Phrase("VALOR", font));
                    valuePaymentheader.HorizontalAlignment = Element.ALIGN_CENTER;
                    tablePayments.AddCell(valuePaymentheader);

                    foreach (PeriodPayments items in cashInformationA4.PeriodPaymentList)
                    {
                        // Total B is the plain sum of all payment values, for example 100.00 +
                        // 35.50 = 135.50.
                        totalGeral += items.Valor;

                        // DescTipoPgto must be non-null, because Trim is called on it.
                        PdfPCell valuePayment = new PdfPCell(new Phrase(items.DescTipoPgto.Trim(), font));
                        valuePayment.HorizontalAlignment = Element.ALIGN_LEFT;
                        tablePayments.AddCell(valuePayment);
                        PdfPCell cashTotalPayment = new PdfPCell(new Phrase(items.Valor.ToString("C2", new System.Globalization.CultureInfo("pt-BR")), font));
                        cashTotalPayment.HorizontalAlignment = Element.ALIGN_CENTER;
                        tablePayments.AddCell(cashTotalPayment);
                    }

                    PdfPCell totalPayment = new PdfPCell(new Phrase("Total das vendas (B)", fontBold));
                    totalPayment.HorizontalAlignment = Element.ALIGN_LEFT;
                    tablePayments.AddCell(totalPayment);

                    // Closing row of the payment table, printed only when there was at least one
                    // payment.
                    PdfPCell cashTotalPayments = new PdfPCell(new Phrase(totalGeral.ToString("C2", new System.Globalization.CultureInfo("pt-BR")) , fontBold));
                    cashTotalPayments.HorizontalAlignment = Element.ALIGN_CENTER;
                    tablePayments.AddCell(cashTotalPayments);

                }
                else
                {
                    Paragraph paragraph = new Paragraph("Não houve vendas." + breakLine + breakLine, font);
                    paragraph.Alignment = Element.ALIGN_LEFT;
                    document.Add(paragraph);
                }
                document.Add(tablePayments);

                PdfPTable tableTotalValue = new PdfPTable(2);
                tableTotalValue.HorizontalAlignment = Element.ALIGN_CENTER;

                PdfPCell totalGeralName = new PdfPCell(new Phrase("Total geral (A + B)", fontBold));
                totalGeralName.HorizontalAlignment = Element.ALIGN_LEFT;
                tableTotalValue.AddCell(totalGeralName);

                // Recomputes A from Suprimento - Sangria instead of reading TotalDoCaixa, then
                // adds B. For example, 200 - 50 + 135.50 = 285.50.
                decimal dTotalPayments = ((cashInformationA4.Suprimento - cashInformationA4.Sangria) + totalGeral);
                PdfPCell totalGeralValue = new PdfPCell(new Phrase(dTotalPayments.ToString("C2", new System.Globalization.CultureInfo("pt-BR")), fontBold));
                totalGeralValue.HorizontalAlignment = Element.ALIGN_CENTER;
                tableTotalValue.AddCell(totalGeralValue);
                document.Add(tableTotalValue);

                // Three columns per row: tickets, document type and value. Unlike the payment
                // table, there is no total row.
                PdfPTable tableDocuments = new PdfPTable(3);
                tableDocuments.HorizontalAlignment = Element.ALIGN_CENTER;
                if (cashInformationA4.PeriodDocumentsList.Count() > 0)
                {
                    Paragraph paragraphHeaderDocuments = new Paragraph(breakLine + "Resumo documentos emitidos:" + breakLine + breakLine, fontBold);
                    paragraphHeaderDocuments.Alignment = Element.ALIGN_LEFT;
                    document.Add(paragraphHeaderDocuments);

                    PdfPCell documentsNameHeader = new PdfPCell(new Phrase("TICKETS", font));
                    documentsNameHeader.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableDocuments.AddCell(documentsNameHeader);

                    PdfPCell documentsTypeValue = new PdfPCell(new Phrase("TIPO DE DOCUMENTO", font));
                    documentsTypeValue.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableDocuments.AddCell(documentsTypeValue);

                    PdfPCell valuePaymentheader = new PdfPCell(new Phrase("VALOR", font));
                    valuePaymentheader.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableDocuments.AddCell(valuePaymentheader);

                    foreach (PeriodDocuments item in cashInformationA4.PeriodDocumentsList)
                    {
                        // Tickets and TipoDocumento go through ToString, so they need not be
                        // strings, but they must be non-null.
                        PdfPCell documentsName = new PdfPCell(new Phrase(item.Tickets.ToString().Trim(), font));
                        documentsName.HorizontalAlignment = Element.ALIGN_CENTER;
                        tableDocuments.AddCell(documentsName);

                        PdfPCell documentType = new PdfPCell(new Phrase(item.TipoDocumento.ToString().Trim(), font));
                        documentType.HorizontalAlignment = Element.ALIGN_CENTER;
                        tableDocuments.AddCell(documentType);

                        decimal dValue = item.Valor;
                        PdfPCell documentsTicketValue = new PdfPCell(new Phrase(dValue.ToString("C2", new System.Globalization.CultureInfo("pt-BR")), font));
                        documentsTicketValue.HorizontalAlignment = Element.ALIGN_CENTER;
                        tableDocuments.AddCell(documentsTicketValue);
                    }
                }
                else
                {
                    Paragraph paragrah = new Paragraph("Não houve documentos." + breakLine + breakLine, font);
                    paragrah.Alignment = Element.ALIGN_LEFT;
                    document.Add(paragrah);
                }
                document.Add(tableDocuments);
                #endregion

                #region -> Total por período de documentos de devolução <-
                // Same three-column layout as the issued-documents table, filled from the
                // returned-documents list.
                PdfPTable tableDevolutionDocuments = new PdfPTable(3);
                tableDevolutionDocuments.HorizontalAlignment = Element.ALIGN_CENTER;
                if (cashInformationA4.PeriodDevolutionDocumentsList.Count() > 0)
                {
                    Paragraph paragraphHeaderDocuments = new Paragraph(breakLine + "Resumo documentos emitidos (devolução):" + breakLine + breakLine, fontBold);
                    paragraphHeaderDocuments.Alignment = Element.ALIGN_LEFT;
                    document.Add(paragraphHeaderDocuments);


                    PdfPCell documentsNameHeader = new PdfPCell(new Phrase("TICKETS", font));
                    documentsNameHeader.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableDevolutionDocuments.AddCell(documentsNameHeader);

                    PdfPCell documentsTypeValue = new PdfPCell(new Phrase("TIPO DE DOCUMENTO", font));
                    documentsTypeValue.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableDevolutionDocuments.AddCell(documentsTypeValue);

                    PdfPCell valuePaymentheader = new PdfPCell(new Phrase("VALOR", font));
                    valuePaymentheader.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableDevolutionDocuments.AddCell(valuePaymentheader);

                    foreach (PeriodDocuments item in cashInformationA4.PeriodDevolutionDocumentsList)
                    {
                        PdfPCell documentsName = new PdfPCell(new Phrase(item.Tickets.ToString().Trim(), font));
                        documentsName.HorizontalAlignment = Element.ALIGN_CENTER;
                        tableDevolutionDocuments.AddCell(documentsName);

                        PdfPCell documentType = new PdfPCell(new Phrase(item.TipoDocumento.ToString().Trim(), font));
                        documentType.HorizontalAlignment = Element.ALIGN_CENTER;
                        tableDevolutionDocuments.AddCell(documentType);

                        decimal dValue = item.Valor;
                        PdfPCell documentsTicketValue = new PdfPCell(new Phrase(dValue.ToString("C2", new System.Globalization.CultureInfo("pt-BR")), font));
                        documentsTicketValue.HorizontalAlignment = Element.ALIGN_CENTER;
                        tableDevolutionDocuments.AddCell(documentsTicketValue);

                    }
                }
                else
                {
                    Paragraph paragrah = new Paragraph("Não houve devolução de documentos." + breakLine + breakLine, font);
                    paragrah.Alignment = Element.ALIGN_LEFT;
                    document.Add(paragrah);
                }
                document.Add(tableDevolutionDocuments);
                #endregion

                #region -> Assinatura 
                // The separator is followed by three breaks to leave space to sign above the lines
                // below.
                Paragraph paragraphFooterTrace = new Paragraph(strTrace + breakLine + breakLine + breakLine, font);
                paragraphFooterTrace.Alignment = Element.ALIGN_CENTER;
                document.Add(paragraphFooterTrace);

                // Two signature lines sit side by side with the names underneath, separated by a
                // fixed run of spaces. How well each name sits under its line depends on its
                // length, even in monospaced Courier.
                Paragraph paragraphFooter = new Paragraph(strTrace2 + "       " + strTrace2 + breakLine + operadorCaixa + "                             " + gerenteLoja, font);
                paragraphFooter.Alignment = Element.ALIGN_CENTER;
                document.Add(paragraphFooter);

                // Close finalises the PDF; it has to happen before the file is handed to the
                // printer.
                document.Close();
                #endregion

                // A reprint from JSON skips this block, so it creates no new operation and no new
                // repository entry.
                if (cashInformationJson == null)
                {
                    // The returned id links the repository entry below to this operation;
                    // numeroDocumento is the same sequence number printed on the page.
                    Guid idVendaDoc = LjvEcfOperacao.AddNewOperation(this.IdCaixaCtrl, FiscalFile.Default.IdEcfNFCe, Convert.ToByte(1), "CE", System.DateTime.Now, numeroDocumento, 0, 0, 0, 0, 0);
                    // Saves the whole gathered instance as JSON under the FechamentoCaixaA4
                    // document type.
                    LjvRepositorioDocumento.InsertNew(null, this.IdCaixaCtrl, LxTipoDocumentoImpressaoEnum.FechamentoCaixaA4, cashInformationA4.AsJson(), idVendaDoc);
                }

                // The parameter is in seconds and is converted to milliseconds: the default of 6
                // becomes 6000.
                int iTimeOut = Parameter.GetParameter<int>("TIMEOUT_RESPONSE_PRINT", 6) * 1000;
                // The printer name comes from IMPRESSORA_NFE with no default given; direct
                // printing is off unless HABILITA_IMPRESSAO_DIRETA is true.
                PdfPrinter.SendToPrinter(fileName, Parameter.GetParameter<string>("IMPRESSORA_NFE"), Parameter.GetParameter<bool>("HABILITA_IMPRESSAO_DIRETA", false), iTimeOut);
            }
        }

        /// <summary>
        /// Pega todos os dados do fechamento de caixa, caso não informado externamente, busca registros.
        /// </summary>
        private CashInformationA4 GetCashInformation(string cashInformationJson = null)
        {
            // Returns the data to print. With JSON, everything comes from the string, including
            // the number and date, so a reprint shows the original values. Without JSON, the
            // values are queried now for this.IdCaixaCtrl.
            CashInformationA4 cash;

            if (cashInformationJson != null)
            {
                // The result is cast with "as", so it is null if FromJson returns an object of
                // another type.
                cash = new CashInformationA4().FromJson(cashInformationJson) as CashInformationA4;
            }
            else
            {
                cash = new CashInformationA4();
                cash.IdCaixaCtrl = this.IdCaixaCtrl;
                cash.OperadorCaixa = this.OperadorCaixa;
                cash.GerenteLoja = this.GerenteLoja;
                // A new sequence number is taken every time the fresh path runs, even before
                // anything is printed or recorded.
                cash.NumeroDocumento = LjvEcfOperacao.GetNextSequence();
                cash.DataHoraDocumento = System.DateTime.Now;
                // Copies the NFC-e receipt header, which PrintCashInformationA4 splits on '\n'
                // into its header lines.
                cash.DadosCabecalho = FiscalFile.Default.ReceiptHeaderNFCe;
                cash.Suprimento = TerminalManager.GetCashSupplies(this.IdCaixaCtrl);
                cash.Sangria = TerminalManager.GetCashWithdrawals(this.IdCaixaCtrl);
                // Total A for the fresh path, derived from the two queried amounts above.
                cash.TotalDoCaixa = cash.Suprimento - cash.Sangria;
                cash.PeriodPaymentList = new ObservableCollection<PeriodPayments>();
                // Each list is replaced by its query result, so the lists printed are exactly what
                // these queries return for this register session.
                cash.PeriodPaymentList = PeriodPayments.GetPeriodPayments(this.IdCaixaCtrl, false);
                cash.PeriodDocumentsList = new ObservableCollection<PeriodDocuments>();
                cash.PeriodDocumentsList = PeriodDocuments.GetPeriodDocuments(this.IdCaixaCtrl);
                cash.PeriodDevolutionDocumentsList = new ObservableCollection<PeriodDocuments>();
                cash.PeriodDevolutionDocumentsList = PeriodDocuments.GetPeriodDevolutionDocuments(this.IdCaixaCtrl);
            }

            return cash;
        }
    }
}
