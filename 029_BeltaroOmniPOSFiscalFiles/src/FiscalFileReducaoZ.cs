/*
 * Builds the Z report XML (ReducaoZ) for one fiscal printer and day, signs it, and can also write
 * tab-separated check files under the BlocoX folder. GenerateFile(reducao, …) first loads its
 * context, either through LoadInfo or from the FiscalFileBase passed in. If both Ck.txt and the
 * day's .mfd file exist, it then writes a spreadsheet comparing the printer's E14/E15 records with
 * database rows. Partial totalizers are built in one of two ways: from the stored sales grouped by
 * fiscal legend, or, when RedoZReportFileToSendEcf is set, only from the printer's E12/E14/E15
 * records, which also replace the reducao data. The totals feed the XML, the send-status record
 * and the static Ultimo* values, and FormataValor turns every amount into the comma-decimal text
 * used throughout.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Sale.Business;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Beltaro.OmniPOS.FiscalFiles
{
    /// <summary>
    /// Entidade "FiscalFileReducaoZ".
    /// </summary>
    public class FiscalFileReducaoZ : FiscalFileBase
    {
        #region Métodos

        /// <summary>
        /// Returns true without producing any file; the overload below, which takes the Z report,
        /// sales and store, is the one that builds the XML.
        /// </summary>
        public override bool GenerateFile(bool menuFiscal = false, string fileName = null)
        {
            return true;
        }

        /// <summary>
        /// Renders a decimal with a comma separator, padding the fraction to the length of
        /// precision but never shortening it. With "00": 12.5 gives "12,50", 12.345 gives "12,345",
        /// and 12 gives "12" plus "," plus the precision text, "12,00". Decimal keeps trailing
        /// zeros, so 12.00M takes the first branch and stays "12,00".
        /// </summary>
        private string FormataValor(decimal valor, string precision)
        {
            string valorFormatado = string.Empty;
            string separador = ",";
            int tamanho = precision.Length;

            // Formatting with en-US guarantees '.' as the decimal mark for this test, whatever the
            // current culture.
            if (valor.ToString(new CultureInfo("en-US")).Contains("."))
            {
                // The value is formatted again in the current culture and any '.' is swapped for
                // ',', so either mark ends up as ','.
                valorFormatado = valor.ToString().Replace('.', ',');
                string[] partes = valorFormatado.Split(',');

                // Only a fraction shorter than precision is padded with zeros; a longer one keeps
                // all its digits.
                if (partes.Length != 0 && partes[1].Length < tamanho)
                    partes[1] = partes[1].PadRight(tamanho, '0');

                valorFormatado = string.Format("{0}{1}{2}", partes[0], separador, partes[1]);
            }
            else
            {
                // Whole values get the precision text itself appended, so the fraction is made of
                // whatever characters precision holds.
                valorFormatado = string.Format("{0}{1}{2}", valor.ToString(), separador, precision);
            }

            return valorFormatado;
        }

        #endregion

        #region "Variáveis de retorno para o webservice do BLOCO X"

        /// <summary>
        /// Static, so shared by every instance. These are set at the end of each GenerateFile run
        /// that gets that far: the CRZ, the movement date, the report's gross sales and the gross
        /// sales recomputed from the items, for the Bloco X web service to read back.
        /// </summary>
        public static int? UltimoCRZ { get; set; }
        public static DateTime? UltimoDataMovimento { get; set; }
        public static decimal? UltimoValorVendaBrutaDiaria { get; set; }
        public static decimal? UltimoVendaBrutaDiariaCalculada { get; set; }

        #endregion

        //Variaveis processo "CtrlSendZReportStock".
        private string lastCpReg = "";
        /// <summary>
        /// Partial totalizers placed in the XML. They are rebuilt on each call by one of the two
        /// paths in GenerateFile, and a single "I1" entry with zero is added when no totalizer
        /// results.
        /// </summary>
        private ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial> totalizadoresParciais = null;
        /// <summary>
        /// Recomputed gross daily sales: the sum over every accumulated item of net plus discount
        /// plus cancelled value. It is reset to 0 before the totalizers are built and is saved with
        /// the send status.
        /// </summary>
        private decimal vendaBrutaDiaria = 0;
        /// <summary>
        /// Tab-separated lines of totalizer name, the value parsed back from its formatted text and
        /// divided by 100, and the raw total; copied into the product check report.
        /// </summary>
        private string totaparStr = "";
        /// <summary>
        /// Sum of the cancelled, discount and net values of every product across the totalizers,
        /// compared in the check report with the report's gross sales.
        /// </summary>
        private decimal total = 0;
        /// <summary>
        /// Text of the product check report, written only when the Ck.txt/.mfd pair existed at the
        /// start of the call.
        /// </summary>
        private string produt = "";

        /// <summary>
        /// Writes the Z report XML to FileName and returns true. It returns false when LoadInfo
        /// fails, when processing the printer E records fails in the ECF rebuild, or when
        /// GetCredenciamento returns blank; validation errors are thrown. With fiscalRegister null
        /// the context comes from LoadInfo; otherwise printer info, sales, store, app and printer
        /// config and the date range come from the arguments. The store parameter is checked in
        /// both cases and, with reducao, names the default file: RZ + CNPJ + serial + yyyyMMdd +
        /// four-digit CRZ + .xml.
        /// </summary>
        public bool GenerateFile(LjvEcfReducao reducao,
                                 FiscalFileBase fiscalRegister,
                                 ObservableCollection<LjvAtendimento> sales,
                                 LjvLoja store,
                                 LjvIdPafEcf fiscalAppInfo,
                                 LjvEcfConfig fiscalPrinterConfig,
                                 bool menuFiscal = false,
                                 string fileName = null)
        {
            // Cleared first and set again only on the last line, so any early return or exception
            // leaves VerifyZReport false.
            VerifyZReport = false;

            if (fiscalRegister == null)
            {
                // A false result from LoadInfo ends the call before anything is written. Otherwise
                // reducao is taken from the first entry of _ZReports, or null when it is empty.
                if (!LoadInfo(menuFiscal))
                    return false;

                reducao = _ZReports.FirstOrDefault();

            }
            else
            {
                //Carrega o objeto.
                FiscalPrinterInfo = new LjvEcf();
                // The new LjvEcf assigned on the previous line is replaced at once by the
                // register's printer info.
                FiscalPrinterInfo = fiscalRegister.FiscalPrinterInfo;
                // Sales, store, app info and printer config are taken as passed, without any
                // database reload here.
                _Sales = sales;
                _Store = store;
                _FiscalAppInfo = fiscalAppInfo;
                _FiscalPrinterConfig = fiscalPrinterConfig;

                //Carrega a "StartDate" e "EndDate".
                StartDate = fiscalRegister.StartDate;
                // StartDate names the .mfd/.rge files and filters E14 by day below; StartDate and
                // EndDate together bound the SQL date filters.
                EndDate = fiscalRegister.EndDate;

            }

            //Verifica o caminho da pasta.
            if (!Directory.Exists(EnvironmentBase.CurrentDirectory + @"BlocoX\"))
                Directory.CreateDirectory(EnvironmentBase.CurrentDirectory + @"BlocoX\");

            //Verifica dados ponto chave.
            string strMsgCampoObg = "";
            if (store == null)
            {
                // A missing store gives a message naming the configured ID_LOJA parameter; the
                // exception itself is raised after the CNPJ check.
                strMsgCampoObg = $"A loja não foi encontrada no banco de dados.\n\nId: {Parameter.GetParameter<int>("ID_LOJA")}.";
            }

            // The CNPJ check runs only when no message exists yet, which also keeps store from
            // being dereferenced when it is null.
            if (string.IsNullOrWhiteSpace(strMsgCampoObg) && string.IsNullOrWhiteSpace(store.CnpjCpf))
            {
                strMsgCampoObg = $"O CNPJ da loja está vazio.\n\nId: {store.IdLoja}\nCódigo: {store.CodLoja}\nDescrição: {store.DescLoja}";
            }

            // Not caught inside this method. At this point only the BlocoX folder may have been
            // created.
            if (!string.IsNullOrWhiteSpace(strMsgCampoObg))
                throw new Exception($"Arquivo \"XML\" da redução Z para ser enviado à SEFAZ. Estão falatando informações essênciais.\n\n{strMsgCampoObg}");

            //Carrega o FileName.
            if (!string.IsNullOrWhiteSpace(fileName))
                FileName = $@"{EnvironmentBase.CurrentDirectory}BlocoX\{fileName}";
            else
                FileName = $@"{EnvironmentBase.CurrentDirectory}BlocoX\RZ{store.CnpjCpf}{FiscalPrinterInfo.NumeroSerie}{reducao.DataMovimento.ToString("yyyyMMdd")}{reducao.LjvEcfOperacaoRef.Crz:0000}.xml";

            // Holds the E14 line being processed in the check step, so the error file can show
            // which line failed.
            lastCpReg = "";
            // Becomes true only when the Ck.txt and .mfd pair existed; it later decides whether
            // the product verification report is written.
            bool _pathExist = false;

            // Any failure in the check-file step is caught below and logged to ckErro.txt, so it
            // never stops the XML generation.
            try
            {
                //Processo para "Menu Fiscal".
                string processPathFile = "", blocoXFilePath = "";

                //Carrega path de salvamento.
                processPathFile = $@"{AppDomain.CurrentDomain.BaseDirectory.AddBS()}Rfd\MenuFiscal\MFD_{SerialNumber}_{StartDate.ToString("yyyyMMdd")}.mfd";
                // Ck.txt works as a one-shot request: it is deleted as soon as it is found
                // together with the day's .mfd file, so the check runs once per request.
                blocoXFilePath = $@"{AppDomain.CurrentDomain.BaseDirectory.AddBS()}BlocoX\Ck.txt";

                //Verifica se os arquivos existem.
                if (File.Exists(blocoXFilePath) && File.Exists(processPathFile))
                {
                    _pathExist = true;

                    File.Delete(blocoXFilePath);
                    //Carrega caminho do arquivo de buffer.
                    string file = $@"{AppDomain.CurrentDomain.BaseDirectory.AddBS()}Rfd\MenuFiscal\MFD_{SerialNumber}_{StartDate.ToString("yyyyMMdd")}.rge";
                    // With a simulation model configured, a fresh printer object of that model
                    // converts the .mfd into E-type data; otherwise the instance's own
                    // FiscalPrinter does it. Both use StartDate as the start and end of the range.
                    if (!string.IsNullOrWhiteSpace(FiscalPrinterBase.BLOCOXSimulacaoDeImpressoraDeCliente_Modelo))
                    {
                        FiscalPrinterBase.GetNewObject(FiscalPrinterBase.BLOCOXSimulacaoDeImpressoraDeCliente_Modelo)
                                         .GenerateTypeEData(processPathFile, file, StartDate, StartDate, "", "");
                    }
                    else
                    {
                        this.FiscalPrinter.GenerateTypeEData(processPathFile, file, StartDate, StartDate, "", "");
                    }

                    //Verifica a existencia do arquivo gerado.
                    if (File.Exists(file))
                    {
                        #region Variáveis locais
                        // rgE15 holds the E15 item records, dBRegsConcat the database rows,
                        // prodList the check text, formulas the per-row spreadsheet formulas, and
                        // ln the current row index.
                        List<string> rgE15 = null;
                        List<DBRegsConcat> dBRegsConcat = null;
                        string prodList = "", formulas = "";
                        int ln = 0;
                        #endregion

                        // Each row is one sale item whose fields are joined by tabs into a single
                        // Text column, starting in the order of productHeaderBD. Sales are limited
                        // to CF documents whose COO lies between the smallest initial COO and the
                        // largest final COO of this printer's Z reports in the date range. {1} and
                        // {2} receive the date filters and {3} a tab.
                        string sql = "Select (E.Coo || '{3}' || A.Atendimento_Cancelado_Ecf || '{3}' || \r\n" +
                                     "Replace(A.Valor_Total, '.', ',') || '\t' || \r\n" +
                                     "/*Replace(Case When A.Atendimento_Cancelado_Ecf Or C.Item_Cancelado_Ecf Then 0 Else A.Valor_Total End, '.', ',') || '\t' || */\r\n" +
                                     "Replace(A.Valor_Desconto_Subtotal, '.', ',') ||'\t' || C.Seq_Item_Ecf || '\t' || D.Desc_Sku || '\t' || \r\n" +
                                     "Case When A.Atendimento_Cancelado_Ecf And Not C.Item_Cancelado_Ecf Then 1 Else C.Item_Cancelado_Ecf End ||'\t' || \r\n" +
                                     "Replace(C.Preco_Bruto_Item, '.', ',') ||'\t' || C.Qtde_Item ||'\t' || \r\n" +
                                     "Replace(Case When C.Item_Cancelado_Ecf Then C.Valor_Item + C.Desconto_Item Else C.Valor_Item End, '.', ',') ||'\t' || \r\n" +
                                     "Replace(Case When C.Item_Cancelado_Ecf Or C.Desconto_Item Is Null Then 0 Else C.Desconto_Item * C.Qtde_Item End, '.', ',') ||'\t' || \r\n" +
                                     "Replace(Case When C.Valor_Desconto_SubTotal_Rateio Is Null Then 0 Else C.Valor_Desconto_SubTotal_Rateio End, '.', ',') ||'\t' || \r\n" +
                                     "Replace(Case When C.Valor_Liquido_Pago Is Null || C.Item_Cancelado_Ecf Then 0 Else C.Valor_Liquido_Pago End, '.', ',')) || '\t' || A.Id_Atendimento As Text\r\n" +
                                     "From Ljv_Atendimento A\r\n" +
                                     "Inner Join Ljv_Ecf_Operacao B On A.Id_Ecf_Operacao = B.Id_Ecf_Operacao\r\n" +
                                     "Inner Join Ljv_Atendimento_Item C On A.Id_Atendimento = C.Id_Atendimento\r\n" +
                                     "Inner Join Cat_Sku D On C.Id_Sku = D.Id_Sku\r\n" +
                                     "Inner Join\r\n" +
                                     "(\r\n" +
                                     "    Select Id_Ecf_Operacao, Denominacao_Documento, Ccf, Coo From Ljv_Ecf_Operacao\r\n" +
                                     "    Where\r\n" +
                                     "    \r\n" +
                                     "    Coo >= (\r\n" +
                                     "                Select Min(A.Coo_Inicial) As Coo_Inicial\r\n" +
                                     "                From Ljv_Ecf_Reducao A\r\n" +
                                     "                Inner Join Ljv_Ecf_Operacao B On A.Id_Ecf_Reducao = B.Id_Ecf_Operacao\r\n" +
                                     "                Inner Join Ljv_Ecf C On B.Id_Ecf = C.Id_Ecf\r\n" +
                                     "                Where C.Numero_Serie = ?\r\n" +
                                     "                      And {1}\r\n" +
                                     "                      And {2}\r\n" +
                                     "           )\r\n" +
                                     "    \r\n" +
                                     "    And\r\n" +
                                     "    \r\n" +
                                     "    Coo <= (\r\n" +
                                     "                Select Max(A.Coo_Final) As Coo_Inicial\r\n" +
                                     "                From Ljv_Ecf_Reducao A\r\n" +
                                     "                Inner Join Ljv_Ecf_Operacao B On A.Id_Ecf_Reducao = B.Id_Ecf_Operacao\r\n" +
                                     "                Inner Join Ljv_Ecf C On B.Id_Ecf = C.Id_Ecf\r\n" +
                                     "                Where C.Numero_Serie = ?\r\n" +
                                     "                      And {1}\r\n" +
                                     "                      And {2}\r\n" +
                                     "            )\r\n" +
                                     "    \r\n" +
                                     "    And Denominacao_Documento = 'CF'\r\n" +
                                     "\r\n" +
                                     ") E On A.Id_Ecf_Operacao = E.Id_Ecf_Operacao \r\n" +
                                     "Order By A.Hora_Inicio, C.Seq_Item_Ecf";

                        #region Processa arquivo
                        {
                            // Both bounds compare StrFTime's yyyy-MM-dd text, so the range covers
                            // whole days from StartDate through EndDate.
                            sql = string.Format(sql, SerialNumber, $"StrFTime('%Y-%m-%d', A.Data_Movimento) >= '{StartDate.ToString("yyyy-MM-dd")}'",
                                                                   $"StrFTime('%Y-%m-%d', A.Data_Movimento) <= '{EndDate.ToString("yyyy-MM-dd")}'", "\t");

                            // SerialNumber reaches the query through the two ? parameters, one for
                            // each COO subquery.
                            var command = DatabaseModel.Connection.CreateCommand(sql, SerialNumber, SerialNumber);

                            // Each result row maps its Text column into DBRegsConcat.Text.
                            dBRegsConcat = command.ExecuteQuery<DBRegsConcat>();

                            //Carrega informações em um objeto e deleta o arquivo.
                            List<string> registros = Encoding.Default.GetString(File.ReadAllBytes(file))
                                                     .Replace("\r\n", "\r")
                                                     .Split('\r')
                                                     .Where(it => it.Left(it.At(" ")).ToLower() != "ead").ToList();
                            // The .rge buffer is deleted as soon as it is read, before any record
                            // is parsed, so it is gone even if parsing fails.
                            File.Delete(file);

                            //Carrega registro "E15".
                            rgE15 = registros.Where(it => it.Left(3).ToLower() == "e15")
                                                   .OrderBy(it => it.Substring(223, 7).Trim())
                                                   .ThenBy(it => it.Substring(75, 100).Trim()).ToList();

                            // An exception thrown here lands in the catch that writes ckErro.txt;
                            // the XML is still generated.
                            if (rgE15.Count == 0)
                                throw new Exception("Nenhum registro do tipo \"E15\" com as informações dos produtos foi encontrado.");

                            //Cria os itens com os "E15".
                            string productHeader = "Coo\tAtCanc\tValTot\tDescSubTotal\tSeqItem\tDescricaoTitem\tItemCanc\tPrBruto\tQt\tValorItem\tDescontoItem\tDescontoRateio\tValLiq";
                            // productHeaderBD names the database columns. The header row places
                            // the file headers, the database headers and the file headers again
                            // side by side.
                            string productHeaderBD = "Coo\tCanc\tTot\tDescSub\tSeq\tDesc\tItCanc\tVlBt\tQtde\tVlItem\tIt Descont";
                            // productHeader names the thirteen columns written from the printer
                            // records.
                            prodList = productHeader + "\t" + productHeaderBD + "\t" + productHeader;
                            // Eleven comparison formulas (spreadsheet IF) give "Ok" or "Erro" for
                            // file columns A to K against database columns Y to AI. Thirteen file
                            // columns plus eleven formulas fill A to X, so the database text
                            // starts at Y. {0} is the spreadsheet row number.
                            formulas = "\t=SE(A{0}=Y{0};\"Ok\";\"Erro\")\t=SE(B{0}=Z{0};\"Ok\";\"Erro\")\t=SE(C{0}=AA{0};\"Ok\";\"Erro\")\t=SE(D{0}=AB{0};\"Ok\";\"Erro\")\t=SE(E{0}=AC{0};\"Ok\";\"Erro\")" +
                                                                         "\t=SE(F{0}=AD{0};\"Ok\";\"Erro\")\t=SE(G{0}=AE{0};\"Ok\";\"Erro\")\t=SE(H{0}=AF{0};\"Ok\";\"Erro\")\t=SE(I{0}=AG{0};\"Ok\";\"Erro\")\t=SE(J{0}=AH{0};\"Ok\";\"Erro\")" +
                                                                         "\t=SE(K{0}=AI{0};\"Ok\";\"Erro\")\t";
                            // Row 1 is the header, so item ln goes to spreadsheet row ln + 2 and
                            // pairs with dBRegsConcat[ln]; file rows and database rows are matched
                            // only by position.
                            ln = 0;
                            // E14 documents dated StartDate are walked in order of the
                            // six-character field at 52. For each one, the E15 items whose field
                            // at 46 equals it are taken in order of their field at 58, which is
                            // written under SeqItem.
                            registros.Where(it => it.Left(3).ToLower() == "e14" && it.Substring(58, 8) == StartDate.ToString("yyyyMMdd"))
                                     .OrderBy(it => it.Substring(52, 6)).ToList().ForEach(cp =>
                            {
                                lastCpReg = cp;

                                rgE15.Where(it => it.Substring(46, 6) == cp.Substring(52, 6))
                                     .OrderBy(it => it.Substring(58, 3)).ToList().ForEach(pr =>
                                {
                                    // pqaVendida and pqaInteira are powers of ten built from
                                    // one-digit fields: a digit 2 gives "1" + "00" = 100, so a raw
                                    // value of 1250 becomes 12.5.
                                    int pqaVendida = int.Parse("1" + new string('0', int.Parse(pr.Substring(266, 1).Trim())));
                                    int pqaInteira = (int.Parse("1" + new string('0', int.Parse(pr.Substring(265, 1).Trim()))));
                                    // Cancellation flags are read as 's' in any case:
                                    // itemCancelado from the document record, itemCanceladoECF
                                    // from the item record.
                                    bool itemCancelado = (cp.Substring(122, 1).Trim().ToLower() == "s");
                                    bool itemCanceladoECF = (pr.Substring(230, 1).Trim().ToLower() == "s");
                                    // vlTotalVenda and valItens read the same 13-digit document
                                    // field in cents, so 12345 becomes 123.45.
                                    decimal vlTotalVenda = decimal.Parse(cp.Substring(80, 13)) / 100;
                                    decimal descontoItem = decimal.Parse(pr.Substring(209, 14).Trim()) / 100;
                                    decimal acrescimoSubtotalRateio = decimal.Parse(pr.Substring(193, 8).Trim()) / 100, descontoSubtotalRateio = 0;
                                    decimal valItens = decimal.Parse(cp.Substring(80, 13)) / 100;
                                    // This is integer division: a raw quantity of 1500 with
                                    // pqaInteira 1000 gives 1, and the fraction is dropped.
                                    int qtdItens = int.Parse(pr.Substring(175, 7).Trim()) / pqaInteira;
                                    decimal valorCancelado = decimal.Parse(pr.Substring(185, 8).Trim()) / (decimal)pqaVendida;

                                    // The subtotal discount is shared out only for items not
                                    // cancelled on the ECF, in documents with a positive value.
                                    if (!itemCanceladoECF && vlTotalVenda > 0)
                                    {
                                        decimal vlrTotal = decimal.Parse(cp.Substring(66, 14)) / 100;
                                        if (vlrTotal > 0)
                                        {
                                            // The share is worked as a percentage to 10 places.
                                            // For example, descontoItem 5 over vlrTotal 50 gives
                                            // 10, valItens 10 then gives a share of 1.00, and
                                            // descontoItem becomes 4.
                                            decimal vlrZeroQtd = Math.Round((descontoItem / vlrTotal) * 100, 10);
                                            descontoSubtotalRateio = (Math.Round(valItens * (vlrZeroQtd / 100), 10));

                                            //Subtração no descontoItem do descontoSubtotalRateio.
                                            descontoItem -= Math.Round(descontoSubtotalRateio, 2);

                                            descontoSubtotalRateio = Math.Round(descontoSubtotalRateio, 2);
                                        }
                                    }

                                    // The description is read from the 100-character field at 75
                                    // and trimmed.
                                    string descSku = pr.Substring(75, 100).Trim();
                                    // When At finds a position for '#' with 3, only the text after
                                    // it is kept; the rebuild path below reads CEST and NCM from
                                    // the same '#' prefix.
                                    if (descSku.At("#", 3) > -1)
                                        descSku = descSku.Substring(descSku.At("#", 3) + 1, (descSku.Length - (descSku.At("#", 3) + 1)));

                                    // Read in cents from the 14-character document field at 108
                                    // and written in the third column, ValTot.
                                    decimal vlItemCanceladoECF = decimal.Parse(cp.Substring(108, 14).Trim()) / 100;

                                    // Amounts are written with ToString and '.' swapped for ',',
                                    // matching the comma form that the query produces with
                                    // Replace. The tenth column is quantity times unit value minus
                                    // the item field at 193 in cents.
                                    prodList += (string.IsNullOrWhiteSpace(prodList) ? "" : "\r\n") +
                                                cp.Substring(52, 6).Trim() + "\t" +
                                                (itemCancelado ? "1" : "0") + "\t" +
                                                (vlItemCanceladoECF).ToString().Replace(".", ",") + "\t" +
                                                (valItens).ToString().Replace(".", ",") + "\t" +
                                                int.Parse(pr.Substring(58, 3).Trim()).ToString() + "\t" +
                                                descSku + "\t" +
                                                (itemCanceladoECF ? "1" : "0") + "\t" +
                                                (valorCancelado).ToString().Replace(".", ",") + "\t" +
                                                (qtdItens) + "\t" +
                                                ((qtdItens * valorCancelado) - decimal.Parse(pr.Substring(193, 8).Trim()) / 100).ToString().Replace(".", ",") + "\t" +
                                                (acrescimoSubtotalRateio).ToString().Replace(".", ",") + "\t" +
                                                (descontoSubtotalRateio).ToString().Replace(".", ",") + "\t" +
                                                (itemCanceladoECF ? 0 : descontoItem).ToString().Replace(".", ",") +
                                                string.Format(formulas, (ln + 2)) + (ln > dBRegsConcat.Count - 1 ? "" : dBRegsConcat[ln].Text);

                                    // Incremented once per item, so the next row number and the
                                    // database index advance together.
                                    ln++;
                                });
                            });

                            //Completa com os registros do banco que sobraram.
                            if (ln < dBRegsConcat.Count - 1)
                            {
                                // Leftover database rows get twelve tabs in place of the thirteen
                                // empty file columns, so their formulas and data still land in
                                // columns N and Y onward.
                                while (ln < dBRegsConcat.Count)
                                {
                                    prodList += (string.IsNullOrWhiteSpace(prodList) ? "" : "\r\n") +
                                                new string('\t', 12) + string.Format(formulas, (ln + 2)) + (ln > dBRegsConcat.Count - 1 ? "" : dBRegsConcat[ln].Text);

                                    ln++;
                                }
                            }

                            // The check file is named CK + serial + _ + StartDate as yyyyMMdd +
                            // .txt. It holds the header row followed by one tab-separated row per
                            // item.
                            File.WriteAllText($@"{AppDomain.CurrentDomain.BaseDirectory.AddBS()}BlocoX\CK{ SerialNumber }_{ StartDate.ToString("yyyyMMdd") }.txt", prodList);

                        }
                        #endregion
                    }

                }

            }
            catch (Exception err)
            {
                // The error file keeps the last E14 line reached and the full exception text, and
                // is overwritten on each failure.
                File.WriteAllText($@"{AppDomain.CurrentDomain.BaseDirectory.AddBS()}BlocoX\ckErro.txt", $"Linha:\r\n{lastCpReg}\r\n\r\n{err.GetCompleteExceptionMessage()}");
            }

            //Cria objeto do BLOCO X
            ReducaoZ reducaoZ = new ReducaoZ()
            {
                Versao = Parameter.GetParameter("FISCO_REDUCAO_Z_VERSAO_XML", "1.0", true)
            };

            //Totalizadores parciais.
            totalizadoresParciais = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial>();

            //Carrega totalizadores.
            totaparStr = "";
            // Both totalizer paths add to vendaBrutaDiaria, so it starts from zero here; the check
            // step above does not touch it.
            vendaBrutaDiaria = 0;
            // Database path: totalizers come from the fiscal legends of the stored sales. The ECF
            // path below is used instead when RedoZReportFileToSendEcf is set.
            if (!RedoZReportFileToSendEcf)
            {
                //Obtém os totalizadores de impostos da redução z.
                ObservableCollection<LjvAtendimentoImposto> impostoTotalizadores = Select<LjvAtendimentoImposto>(string.Format("Select D.Legenda_Fiscal As LEGENDA_FISCAL From Ljv_Atendimento A\r\n" +
                                                "Inner Join\r\n" +
                                                "(\r\n" +
                                                "    Select Id_Ecf_Operacao, Denominacao_Documento, Ccf From Ljv_Ecf_Operacao\r\n" +
                                                "    Where\r\n" +
                                                "    \r\n" +
                                                "    Coo >= (\r\n" +
                                                "                Select Min(A.Coo_Inicial) As Coo_Inicial\r\n" +
                                                "                From Ljv_Ecf_Reducao A\r\n" +
                                                "                Inner Join Ljv_Ecf_Operacao B On A.Id_Ecf_Reducao = B.Id_Ecf_Operacao\r\n" +
                                                "                Inner Join Ljv_Ecf C On B.Id_Ecf = C.Id_Ecf\r\n" +
                                                "                Where C.Numero_Serie = '{0}'\r\n" +
                                                "                      And {1}\r\n" +
                                                "                      And {2}\r\n" +
                                                "           )\r\n" +
                                                "    \r\n" +
                                                "    And\r\n" +
                                                "    \r\n" +
                                                "    Coo <= (\r\n" +
                                                "                Select Max(A.Coo_Final) As Coo_Inicial\r\n" +
                                                "                From Ljv_Ecf_Reducao A\r\n" +
                                                "                Inner Join Ljv_Ecf_Operacao B On A.Id_Ecf_Reducao = B.Id_Ecf_Operacao\r\n" +
                                                "                Inner Join Ljv_Ecf C On B.Id_Ecf = C.Id_Ecf\r\n" +
                                                "                Where C.Numero_Serie = '{0}'\r\n" +
                                                "                      And {1}\r\n" +
                                                "                      And {2}\r\n" +
                                                "            )\r\n" +
                                                "    \r\n" +
                                                "    And Denominacao_Documento = 'CF'\r\n" +
                                                "\r\n" +
                                                ") B On A.Id_Ecf_Operacao = B.Id_Ecf_Operacao \r\n" +
                                                "Inner Join Ljv_Atendimento_Item C On A.Id_Atendimento = C.Id_Atendimento\r\n" +
                                                "Inner Join Ljv_Atendimento_Imposto D On C.Id_Atendimento_Item = D.Id_Atendimento_Item\r\n" +
                                                "Where Length(Trim(Legenda_Fiscal)) > 0\r\n" +
                                                "Group By D.Legenda_Fiscal\r\n" +
                                                "Order By 1", (SerialNumber ?? "").Replace("'", "''"), $"StrFTime('%Y-%m-%d', A.Data_Movimento) >= '{StartDate.ToString("yyyy-MM-dd")}'",
                                                            $"StrFTime('%Y-%m-%d', A.Data_Movimento) <= '{EndDate.ToString("yyyy-MM-dd")}'"), null, true);

                // impostoTotalizadores holds one row per distinct non-blank fiscal legend of items
                // in CF documents within the printer's COO range, sorted by legend. Each row
                // becomes a totalizer whose value starts as "0,00".
                totalizadoresParciais = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial>();

                //Carrega os totalizadores do convenio 156/2018.
                impostoTotalizadores.ToList().ForEach(imp => totalizadoresParciais.Add(new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial()
                {
                    Nome = imp.LegendaFiscal,
                    Valor = FormataValor(0, "00")
                }));

                //Pega id do imposto de "ICMS".
                short impostoIcmsId = Parameter.GetParameter<short>("ID_IMPOSTO_ICMS", 0, true);

                //Percorre os totalizadores "parciais".
                foreach (ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial totalizadorParcial in totalizadoresParciais)
                {
                    //Carrega o totalizador.
                    ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial totalizador = totalizadorParcial;

                    //Dispara o thread.
                    CountTime = true;
                    // The progress thread reads CountTime, TotalReg and Reg; Reg goes up once per
                    // sale and stops at TotalReg.
                    TotalReg = 1000000;
                    Reg = 1;
                    // A background thread at lowest priority shows the progress message. It is
                    // ended by CountTime = false and Abort once this totalizer's sums are done.
                    Thread threadFunc = new Thread(() => TimeThreadFunc("Gerando \"XML\" para envio à SEFAZ.", "Inclusão: ")) { IsBackground = true, Priority = ThreadPriority.Lowest };
                    threadFunc.Start();

                    // Collects the items of every sale that carry a tax with this totalizer's
                    // legend; an item with several legends joins each of their totalizers.
                    var ljvAtendimentoItemTotalizador = new List<LjvAtendimentoItem>();

                    //Atendimentos.
                    foreach (LjvAtendimento sale in _Sales)
                    {
                        // This normalisation runs again for each totalizer and changes the sale
                        // items themselves. Each step gives the same result when repeated.
                        sale.LjvAtendimentoItemList.ToList().ForEach(it =>
                        {
                            // For a sale cancelled on the ECF, an item with no paid value (null or
                            // 0) takes its item value as ValorLiquidoPago.
                            it.ValorLiquidoPago = sale.AtendimentoCanceladoEcf && (it.ValorLiquidoPago ?? 0) == 0 ? it.ValorItem : it.ValorLiquidoPago;
                            // Cancellation at sale level is pushed down to each item, and a sale
                            // cancelled on the ECF drops the item's subtotal discount share.
                            it.ItemCancelado = it.ItemCancelado || sale.AtendimentoCancelado;
                            it.ItemCanceladoEcf = it.ItemCanceladoEcf || sale.AtendimentoCanceladoEcf;
                            it.ValorDescontoSubtotalRateio = (!sale.AtendimentoCanceladoEcf ? it.ValorDescontoSubtotalRateio : 0M);

                            //Atualiza o ICMS se houver legenda fiscal em outro item.
                            it.LjvAtendimentoImpostoList.Where(imp => imp.IdImposto == impostoIcmsId && string.IsNullOrWhiteSpace(imp.LegendaFiscal)).ToList()
                                                        .ForEach(imp =>
                                                        {
                                                            // An ICMS tax with a blank legend borrows the legend
                                                            // of one stored ICMS tax with the same rate. With no
                                                            // match the legend stays blank, and the item joins
                                                            // no totalizer through that tax.
                                                            string leg = DatabaseModel.Connection.ExecuteScalar<string>("Select Legenda_Fiscal From Ljv_Atendimento_Item A" +
                                                                    " Inner Join Ljv_Atendimento_Imposto B On A.Id_Atendimento_Item = B.Id_Atendimento_Item And B.Id_Imposto = ? And Trim(B.Legenda_Fiscal) != ''" +
                                                                    " Where B.Taxa_Imposto = ? Limit 1",
                                                                   imp.IdImposto, imp.TaxaImposto);

                                                            if (!string.IsNullOrWhiteSpace(leg))
                                                                imp.LegendaFiscal = leg;
                                                        });
                        });

                        //Atendimento item.
                        ljvAtendimentoItemTotalizador.AddRange(sale.LjvAtendimentoItemList
                                                                    .Where(prod => prod.LjvAtendimentoImpostoList
                                                                                    .Where(at => at.LegendaFiscal == totalizador.Nome).ToList().Count > 0)
                                                                    .ToList());

                        // Reg counts the sales processed for the progress display, capped at
                        // TotalReg.
                        Reg = Reg == TotalReg ? Reg : (Reg + 1);
                    }

                    //Itens acumulados do totalizador para somatório e associação às "legendas fiscais" dos impostos.
                    var ljvAtendimentoItem = new List<ItensAcumuladosPorTotalizadores>();
                    // Sum of the net values of items not cancelled on the ECF; it becomes the
                    // totalizer's formatted Valor.
                    decimal totTotalizador = 0;

                    //Acumula os itens na lista "ljvAtendimentoItem" de mesmo produto para adicionar na "Mensagem.Ecf.DadosReducaoZ.TotalizadoresParciais".
                    ljvAtendimentoItemTotalizador.ForEach(prod =>
                    {
                        decimal descAux = 0, acresAux = 0, vlItemLq = 0, vlItemCanc = 0;

                        // Items with the same IdSku are merged. The first one found is passed to
                        // CopyPropertiesFrom; later ones only add quantity and XML values.
                        ItensAcumuladosPorTotalizadores prodAcumulado = ljvAtendimentoItem.FirstOrDefault(it => it.IdSku == prod.IdSku);

                        if (prodAcumulado == null)
                        {
                            //Cria item.
                            prodAcumulado = new ItensAcumuladosPorTotalizadores();
                            prodAcumulado.CopyPropertiesFrom(prod);

                            //Calcula todos os campos do "XML" do item.
                            descAux = (prod.DescontoItem > 0 && !prod.ItemCanceladoEcf ? (decimal)prod.DescontoItem * prod.QtdeItem : 0) +
                                        (prod.ValorDescontoSubtotalRateio ?? 0);

                            // A zero or negative DescontoItem counts as a surcharge of
                            // -DescontoItem × quantity, plus the subtotal surcharge share. A
                            // positive one goes into the discount instead.
                            acresAux = (prod.DescontoItem <= 0 && !prod.ItemCanceladoEcf ? (decimal)prod.DescontoItem * -1 * prod.QtdeItem : 0) +
                                        (prod.ValorAcrescimoSubtotalRateio ?? 0);
                            // Example: price 10, quantity 2, DescontoItem 1, discount share 0.50
                            // and no surcharge give discount 2.50 and net 20 − 2.50 = 17.50, and
                            // gross sales grow by 17.50 + 2.50 = 20. Items cancelled on the ECF
                            // get net 0 and a cancelled value of price × quantity.
                            vlItemLq = (!prod.ItemCanceladoEcf ? ((prod.PrecoBrutoItem ?? 0) * prod.QtdeItem) - descAux + acresAux : 0);
                            vlItemCanc = prod.ItemCanceladoEcf ? (prod.PrecoBrutoItem ?? 0) * prod.QtdeItem : 0;

                            prodAcumulado.XmlValorDesconto = descAux;
                            prodAcumulado.XmlValorAcrescimo = acresAux;
                            prodAcumulado.XmlValorTotalLiquido = vlItemLq;
                            prodAcumulado.XmlValorCancelamento = vlItemCanc;

                            //Adiciona item.
                            ljvAtendimentoItem.Add(prodAcumulado);

                            //Acumula total.
                            totTotalizador += prod.ItemCanceladoEcf ? 0 : vlItemLq;
                        }
                        else
                        {
                            // Merging adds the quantity and each XML value; this item's figures
                            // are computed exactly as in the first branch.
                            prodAcumulado.QtdeItem += prod.QtdeItem;

                            //Calcula todos os campos do "XML" do item.
                            descAux = (prod.DescontoItem > 0 && !prod.ItemCanceladoEcf ? (decimal)prod.DescontoItem * prod.QtdeItem : 0) +
                                        (prod.ValorDescontoSubtotalRateio ?? 0);

                            acresAux = (prod.DescontoItem <= 0 && !prod.ItemCanceladoEcf ? (decimal)prod.DescontoItem * -1 * prod.QtdeItem : 0) +
                                        (prod.ValorAcrescimoSubtotalRateio ?? 0);
                            vlItemLq = (!prod.ItemCanceladoEcf ? ((prod.PrecoBrutoItem ?? 0) * prod.QtdeItem) - descAux + acresAux : 0);
                            vlItemCanc = prod.ItemCanceladoEcf ? (prod.PrecoBrutoItem ?? 0) * prod.QtdeItem : 0;

                            prodAcumulado.XmlValorDesconto += descAux;
                            prodAcumulado.XmlValorAcrescimo += acresAux;
                            prodAcumulado.XmlValorTotalLiquido += vlItemLq;
                            prodAcumulado.XmlValorCancelamento += vlItemCanc;

                            //Acumula total.
                            totTotalizador += prod.ItemCanceladoEcf ? 0 : vlItemLq;

                        }

                        //Acumula venda bruta diária.
                        vendaBrutaDiaria += vlItemLq + descAux + vlItemCanc;
                    });

                    //Acumula o total do totalizador.
                    totalizador.Valor = FormataValor(totTotalizador, "00");
                    // Adds one line to totaparStr for the check report. Valor comes from
                    // FormataValor and is parsed back after ',' is swapped for '.'.
                    totaparStr += (string.IsNullOrWhiteSpace(totaparStr) ? "" : "\r\n") + totalizador.Nome + "\t" + (decimal.Parse(totalizador.Valor.Replace(",", ".")) / 100).ToString("#,##0.00") + "\t" + totTotalizador.ToString("#,##0.00");

                    CountTime = false;
                    // The progress thread is stopped before the XML lists are built.
                    threadFunc.Abort();

                    //Finaliza o totalizador parcial.
                    if (ljvAtendimentoItem.Count > 0)
                    {
                        //Separa produtos e serviços.
                        List<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto> produtos = new List<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto>();
                        List<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico> servicos = new List<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico>();

                        // Items whose LxTipoItem is neither product nor service go into neither
                        // list.
                        string Descricao = string.Empty;

                        //Carrega os itens separados.
                        foreach (ItensAcumuladosPorTotalizadores item in ljvAtendimentoItem)
                        {
                            //Carrega a descrição.
                            Descricao = (item.DescItemFiscal.IsNullOrEmpty() ? item.DescSku : item.DescItemFiscal);

                            //Seleciona o código de barra que indica que o mesmo deve ser passado para o GTIN.
                            CatSkuCodigoBarra gtin = item.CatSkuRef.CatSkuCodigoBarraList.Where(it => it.CodigoBarra == item.CodigoBarra && it.IndicaGtinFiscal)
                                                                                            .FirstOrDefault();
                            //Carrega o código GTIN.
                            string codigoGTIN = ((gtin == null || string.IsNullOrWhiteSpace(gtin.CodigoBarra)) ? "" : gtin.CodigoBarra);

                            // CodigoProprio uses the catalog CodSku, or "0" when it is blank. GTIN
                            // is filled only when the item's own barcode is one flagged
                            // IndicaGtinFiscal in the SKU's barcode list.
                            string codigoSistema = item.CatSkuRef.CodSku.ToString();

                            //Produto.
                            if (item.LxTipoItem == LxTipoItemEnum.ProdutoTipoItem)
                            {
                                // NCM is the SKU's CodClassifFiscal trimmed and cut to 8
                                // characters. Unit falls back to "PC", and quantity is written
                                // with ToString and '.' turned into ','.
                                produtos.Add(new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto
                                {
                                    Descricao = Descricao.RemoveSpecialChars().Trim(),
                                    CodigoGTIN = codigoGTIN,
                                    CodigoCEST = item.CodCest,
                                    CodigoNCMSH = (item.CatSkuRef == null ? "" : string.IsNullOrWhiteSpace(item.CatSkuRef.CodClassifFiscal) ? "" : item.CatSkuRef.CodClassifFiscal.TrimStart().TrimEnd().Left(8)),
                                    CodigoProprio = (string.IsNullOrWhiteSpace(codigoSistema) ? "0" : codigoSistema),
                                    Quantidade = item.QtdeItem.ToString().Replace(".", ","),
                                    Unidade = (item.SimboloUnidade ?? "PC").Trim(),
                                    ValorDesconto = FormataValor(item.XmlValorDesconto, "00"),
                                    ValorAcrescimo = FormataValor(item.XmlValorAcrescimo, "00"),
                                    ValorCancelamento = FormataValor(item.XmlValorCancelamento, "00"),
                                    ValorTotalLiquido = FormataValor(item.XmlValorTotalLiquido, "00")
                                });

                            }

                            //Serviço.
                            if (item.LxTipoItem == LxTipoItemEnum.ServicoTipoItem)
                            {
                                // Services carry no GTIN, CEST, NCM or own code, only description,
                                // quantity, unit and the four amounts.
                                servicos.Add(new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico()
                                {
                                    Descricao = Descricao.RemoveSpecialChars().Trim(),
                                    Quantidade = item.QtdeItem.ToString().Replace(".", ","),
                                    Unidade = (item.SimboloUnidade ?? "PC").Trim(),
                                    ValorDesconto = FormataValor(item.XmlValorDesconto, "00"),
                                    ValorAcrescimo = FormataValor(item.XmlValorAcrescimo, "00"),
                                    ValorCancelamento = FormataValor(item.XmlValorCancelamento, "00"),
                                    ValorTotalLiquido = FormataValor(item.XmlValorTotalLiquido, "00")
                                });

                            }
                        }

                        // ProdutosServicos is set only when this totalizer collected items.
                        totalizador.ProdutosServicos = new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicos()
                        {
                            Produto = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto>(produtos),
                            Servico = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico>(servicos)
                        };

                    }

                }

                //Insere um totalizador com valor 0.
                if (totalizadoresParciais == null)
                    totalizadoresParciais = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial>();

                // When no legend is found, a single totalizer "I1" with "0,00" is added so the XML
                // still lists one.
                if (totalizadoresParciais.Count == 0)
                    totalizadoresParciais.Add(new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial()
                    {
                        Nome = "I1",
                        Valor = FormataValor(0, "00")
                    });
            }

            // ECF path: rebuilds reducao and the totalizers from the printer's E records, without
            // using the database sales.
            if (RedoZReportFileToSendEcf)
            {
                #region Carrega os totalizadores dos registros "E" da impressora
                // Working lists for the E records: all lines, the chosen E12, and the E14
                // documents and E15 items of the rebuilt Z report.
                List<string> regsE = null;
                string e12Reg = "";
                List<string> e14 = null;
                List<string> e15 = null;

                // The incoming reducao is replaced here, after FileName was built from it; the XML
                // then carries the values read from E12.
                reducao = new LjvEcfReducao();
                reducao.LjvEcfOperacaoRef = new LjvEcfOperacao();

                // These files live in BlocoX\Verify_MFD, named by serial. SN<serial>.mfd is the
                // source, SN<serial>_RegistroE.txt must already exist, and
                // SN<serial>_RegistroERzAtual.txt is produced from the .mfd.
                string verifyDir = string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory.AddBS() + "BlocoX\\Verify_MFD");
                string mfdFile = verifyDir.AddBS() + string.Format("SN{0}.mfd", SerialNumber);
                string regEFile = verifyDir.AddBS() + string.Format("SN{0}_RegistroE.txt", SerialNumber);
                string regERzAtualFile = verifyDir.AddBS() + string.Format("SN{0}_RegistroERzAtual.txt", SerialNumber);

                // This throw sits outside the try below, so a missing RegistroE file leaves
                // GenerateFile as an exception instead of a message.
                if (!File.Exists(regEFile))
                    throw new Exception(string.Format("O arquivo com o registro \"E\" gerado direto da impressora não existe.\r\nArquivo:\r\n\"{0}\"", regEFile));

                string printerName = FiscalFile.Default.PrinterName.ToLower();
                // The first word of the configured printer name, in lower case, picks the source.
                // For "epson" the existing RegistroE file is read; for others, the RzAtual file
                // generated from the .mfd.
                bool isEpson = printerName.Left(printerName.At(" ")) == "epson";

                try
                {
                    if (!isEpson)
                    {
                        if (!string.IsNullOrWhiteSpace(FiscalPrinterBase.BLOCOXSimulacaoDeImpressoraDeCliente_Modelo))
                        {
                            FiscalPrinterBase simulatedPrinter = FiscalPrinterBase.GetNewObject(FiscalPrinterBase.BLOCOXSimulacaoDeImpressoraDeCliente_Modelo);
                            // A simulated printer reuses an existing RzAtual file and converts
                            // only when it is missing; the real printer converts on every call.
                            if (!File.Exists(regERzAtualFile))
                                simulatedPrinter.GenerateTypeEData(mfdFile, regERzAtualFile, StartDate, StartDate, "", "");
                        }
                        else
                        {
                            this.FiscalPrinter.GenerateTypeEData(mfdFile, regERzAtualFile, StartDate, StartDate, "", "");
                        }

                        // Either way the RzAtual file must exist afterwards; otherwise the catch
                        // below reports the failure and returns false.
                        if (!File.Exists(regERzAtualFile))
                            throw new Exception(string.Format("Não foi possível gerar o arquivo do registro E direto da impressora.\r\nArquivo:\r\n\"{0}\"", regERzAtualFile));

                        // Reading works as in the check step: CRLF becomes CR, the text is split
                        // into lines, and lines whose leading word is "ead" are dropped.
                        regsE = Encoding.Default.GetString(File.ReadAllBytes(regERzAtualFile))
                                                .Replace("\r\n", "\r")
                                                .Split('\r')
                                                .Where(it => it.Left(it.At(" ")).ToLower() != "ead").ToList();
                    }
                    else
                    {
                        regsE = Encoding.Default.GetString(File.ReadAllBytes(regEFile))
                                                .Replace("\r\n", "\r")
                                                .Split('\r')
                                                .Where(it => it.Left(it.At(" ")).ToLower() != "ead").ToList();
                    }

                    // An E02 record must be present.
                    if (string.IsNullOrWhiteSpace(regsE.FirstOrDefault(it => it.Left(3).ToLower() == "e02")))
                        throw new Exception("O registro \"E02\" com as informações do atual contribuinte usuário do ECF não foi encontrado.");

                    //Ajustes de posição conforme o tamanho dos registros.
                    string firstE12 = regsE.FirstOrDefault(it => it.Left(3).ToLower() == "e12");
                    // Record length selects the layout. A first E12 of 104 characters widens the
                    // COO by 3 and moves every later E12 field 3 positions right.
                    int difRetE12 = firstE12.Length == 104 ? 3 : 0;

                    string firstE14 = regsE.FirstOrDefault(it => it.Left(3).ToLower() == "e14");
                    // A first E14 of 885 characters moves the COO to 55 and widens it by 3, and
                    // moves the later document fields by 6.
                    int difRetE14Coo = firstE14.Length == 885 ? 3 : 0;
                    int difRetE14 = firstE14.Length == 885 ? 6 : 0;

                    string firstE15 = regsE.FirstOrDefault(it => it.Left(3).ToLower() == "e15");
                    // A first E15 of 273 characters widens the document link at 46 by 3 and moves
                    // the later item fields by 6.
                    int difRetE15Coo = firstE15.Length == 273 ? 3 : 0;
                    int difRetE15 = firstE15.Length == 273 ? 6 : 0;

                    // Keeps E12 records whose date field is on or before StartDate, ordered by the
                    // field at 46, which is read as the CRZ below.
                    List<string> e12List = regsE.Where(it => it.Left(3).ToLower() == "e12" &&
                                                             DateTime.Parse(it.Substring(64 + difRetE12, 8).Insert(4, "-").Insert(7, "-")).Date <= StartDate.Date)
                                                .OrderBy(it => it.Substring(46, 6)).ToList();

                    if (e12List.Count == 0)
                        throw new Exception("O registro \"E12\" com as informações da redução Z não foi encontrado.");

                    // The last E12 is the Z report being rebuilt, and its COO is cooFinal; the one
                    // before it, if any, gives cooInicial. Example: COOs 100 and then 150 select
                    // documents 101 to 149. With a single E12, every document below its COO is
                    // taken.
                    int cooFinal = int.Parse(e12List[e12List.Count - 1].Substring(52, 6 + difRetE12));
                    int cooInicial = cooFinal;
                    if (e12List.Count > 1)
                        cooInicial = int.Parse(e12List[e12List.Count - 2].Substring(52, 6 + difRetE12));

                    e12Reg = e12List[e12List.Count - 1];
                    if (string.IsNullOrWhiteSpace(e12Reg))
                        throw new Exception("O registro \"E12\" com as informações da redução Z não foi encontrado.");

                    // COOs are compared as integers, so fields with leading zeros match
                    // numerically.
                    if (cooInicial == cooFinal)
                        e14 = regsE.Where(it => it.Left(3).ToLower() == "e14" &&
                                                int.Parse(it.Substring(52 + difRetE14Coo, 6 + difRetE14Coo)) < cooFinal).ToList();
                    else
                        e14 = regsE.Where(it => it.Left(3).ToLower() == "e14" &&
                                                int.Parse(it.Substring(52 + difRetE14Coo, 6 + difRetE14Coo)) > cooInicial &&
                                                int.Parse(it.Substring(52 + difRetE14Coo, 6 + difRetE14Coo)) < cooFinal).ToList();

                    // E15 lines with a blank legend field are left out; the rest are sorted by
                    // legend and then by description.
                    if (cooInicial == cooFinal)
                        e15 = regsE.Where(it => it.Left(3).ToLower() == "e15" &&
                                                !string.IsNullOrWhiteSpace(it.Substring(223 + difRetE15, 7)) &&
                                                int.Parse(it.Substring(46, 6 + difRetE15Coo)) < cooFinal)
                                   .OrderBy(it => it.Substring(223 + difRetE15, 7).Trim())
                                   .ThenBy(it => it.Substring(75 + difRetE15, 100).Trim()).ToList();
                    else
                        e15 = regsE.Where(it => it.Left(3).ToLower() == "e15" &&
                                                !string.IsNullOrWhiteSpace(it.Substring(223 + difRetE15, 7)) &&
                                                int.Parse(it.Substring(46, 6 + difRetE15Coo)) > cooInicial &&
                                                int.Parse(it.Substring(46, 6 + difRetE15Coo)) < cooFinal)
                                   .OrderBy(it => it.Substring(223 + difRetE15, 7).Trim())
                                   .ThenBy(it => it.Substring(75 + difRetE15, 100).Trim()).ToList();

                    // From here on, totaparStr reflects only the E-record totals.
                    totaparStr = "";

                    try
                    {
                        //Informações do registro "E12".
                        reducao.GtFinal = GrandTotal;
                        // E12 amounts are in cents (the 14-digit field divided by 100). GtFinal
                        // comes from GrandTotal rather than from the record.
                        reducao.ValorVendaBruta = decimal.Parse(e12Reg.Substring(86 + difRetE12, 14)) / 100;
                        reducao.LjvEcfOperacaoRef.Crz = int.Parse(e12Reg.Substring(46, 6));
                        reducao.LjvEcfOperacaoRef.Coo = int.Parse(e12Reg.Substring(52, 6 + difRetE12));
                        reducao.Cro = short.Parse(e12Reg.Substring(58 + difRetE12, 6));
                        // A yyyyMMdd date becomes yyyy-MM-dd, and an HHmmss time becomes HH:mm:ss,
                        // before parsing with the invariant culture.
                        reducao.DataMovimento = DateTime.Parse(e12Reg.Substring(64 + difRetE12, 8).Insert(4, "-").Insert(7, "-"), CultureInfo.InvariantCulture);
                        reducao.LjvEcfOperacaoRef.DataHoraEmissao = DateTime.Parse(e12Reg.Substring(72 + difRetE12, 8).Insert(4, "-").Insert(7, "-") + "T" +
                                                                                   e12Reg.Substring(80 + difRetE12, 6).Insert(2, ":").Insert(5, ":"), CultureInfo.InvariantCulture);

                        totalizadoresParciais = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial>();

                        //Um totalizador para cada legenda dos "E15".
                        e15.Select(it => it.Substring(223 + difRetE15, 7)).ToList()
                           .GroupBy(it => it)
                           .Select(it => it.Key.Trim()).ToList().ForEach(totPar =>
                        {
                            // A legend counts as a service in three cases: 7 characters with two
                            // digits followed by 's'; 2 or 3 characters starting with fs, is, ns,
                            // ds or as; or can-s, all in any case. Every other legend is a
                            // product.
                            bool servico = (totPar.Length == 7 &&
                                            char.IsDigit(totPar.Substring(0, 1).ToCharArray()[0]) &&
                                            char.IsDigit(totPar.Substring(1, 1).ToCharArray()[0]) &&
                                            totPar.ToLower().Substring(2, 1) == "s") ||
                                           (NumberExtension.InList(totPar.Length, new int[] { 2, 3 }) &&
                                            totPar.Left(2).ToLower().InList(new string[] { "fs", "is", "ns", "ds", "as" })) ||
                                           totPar.ToLower() == "can-s";

                            // One totalizer per distinct trimmed legend, in order of first
                            // appearance in the sorted e15 list.
                            ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial totalizador = new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial() { Nome = totPar };
                            decimal totTotalizador = 0;

                            // Within the legend, lines are grouped by trimmed description, so each
                            // distinct description becomes one product or service entry.
                            e15.Where(it => it.Substring(223 + difRetE15, 7).Trim().ToLower() == totPar.Trim().ToLower())
                               .Select(it => it.Substring(75 + difRetE15, 100).Trim())
                               .GroupBy(it => it)
                               .Select(it => it.Key).ToList().ForEach(prod =>
                            {
                                ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto produto = null;
                                ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico servicoItem = null;

                                if (!servico)
                                    produto = new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto() { Descricao = prod, CodigoGTIN = "" };
                                else
                                    servicoItem = new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico() { Descricao = prod };

                                // prodAcumulado only accumulates quantity and amounts here; the
                                // codes and unit are gathered in the locals beside it.
                                ItensAcumuladosPorTotalizadores prodAcumulado = new ItensAcumuladosPorTotalizadores();
                                string codigoProprio = "";
                                string unidade = "";
                                string codigoCEST = "";
                                string codigoNCMSH = "";

                                e15.Where(it => it.Substring(75 + difRetE15, 100).Trim().ToLower() == prod.Trim().ToLower() &&
                                                it.Substring(223 + difRetE15, 7).Trim().ToLower() == totPar.Trim().ToLower()).ToList().ForEach(pr =>
                                {
                                    string descricao = pr.Substring(75 + difRetE15, 100).Trim();
                                    // As in the check step, the one-digit field gives a power of
                                    // ten. Quantities here use decimal division, so 1500 over 1000
                                    // is 1.5.
                                    int pqaInteira = int.Parse("1" + new string('0', int.Parse(pr.Substring(265 + difRetE15, 1).Trim())));
                                    bool itemCanceladoEcf = pr.Substring(230 + difRetE15, 1).Trim().ToLower() == "s";

                                    //Cupom do item.
                                    string cupom = e14.FirstOrDefault(it => it.Substring(52 + difRetE14Coo, 6 + difRetE14Coo) == pr.Substring(46, 6 + difRetE14Coo));

                                    // Each item must find its document in e14 through the linking
                                    // field; otherwise the whole rebuild fails with a message.
                                    if (string.IsNullOrWhiteSpace(cupom))
                                        throw new Exception(string.Format("O cupom \"{0}\" não foi encontrado no arquivo \"MFD\".", pr.Substring(46, 6)));

                                    // Document fields in cents: discount, surcharge and subtotal.
                                    // The item's net, discount and surcharge follow, also in
                                    // cents.
                                    decimal descontoCupom = decimal.Parse(cupom.Substring(80 + difRetE14, 13)) / 100;
                                    decimal acrescimoCupom = decimal.Parse(cupom.Substring(94 + difRetE14, 13)) / 100;
                                    decimal valorLiquido = decimal.Parse(pr.Substring(209 + difRetE15, 14).Trim()) / 100;
                                    decimal valorDesconto = decimal.Parse(pr.Substring(193 + difRetE15, 8).Trim()) / 100;
                                    decimal valorAcrescimo = decimal.Parse(pr.Substring(201 + difRetE15, 8).Trim()) / 100;
                                    decimal subtotalCupom = decimal.Parse(cupom.Substring(66 + difRetE14, 14)) / 100;

                                    //Rateio do desconto no subtotal.
                                    if (!itemCanceladoEcf && descontoCupom > 0)
                                    {
                                        // The coupon discount is shared out by the item's weight
                                        // in the subtotal. Subtotal 100, net 25 and discount 10
                                        // give 25%, a share of 2.50, net 22.50 and discount +2.50.
                                        // A zero subtotal gives no share.
                                        decimal percentual = subtotalCupom == 0 ? 0 : Math.Round(valorLiquido / subtotalCupom * 100, 10);
                                        decimal rateio = Math.Round(descontoCupom * (percentual / 100), 10);
                                        valorLiquido -= Math.Round(rateio, 2);
                                        valorDesconto += Math.Round(rateio, 2);
                                    }

                                    //Rateio do acréscimo no subtotal.
                                    if (!itemCanceladoEcf && acrescimoCupom > 0)
                                    {
                                        // The surcharge share is worked from the net already
                                        // reduced by the discount share. In the example above, a
                                        // surcharge of 4 on 22.50, which is 22.5% of the subtotal,
                                        // adds 0.90.
                                        decimal percentual = subtotalCupom == 0 ? 0 : Math.Round(valorLiquido / subtotalCupom * 100, 10);
                                        decimal rateio = Math.Round(acrescimoCupom * (percentual / 100), 10);
                                        valorLiquido += Math.Round(rateio, 2);
                                        valorAcrescimo += Math.Round(rateio, 2);
                                    }

                                    // The own code and the unit keep the first non-blank value
                                    // found among the grouped lines.
                                    if (string.IsNullOrWhiteSpace(codigoProprio))
                                        codigoProprio = pr.Substring(61 + difRetE15, 14).Trim();

                                    //Verifica e carrega os códigos de "cest" e "ncmsh" da descrição.
                                    if (descricao.Left(1) == "#" && descricao.Count(it => it == '#') >= 3)
                                    {
                                        // A description of the form #CEST#NCM#text yields the CEST
                                        // between the first and second '#' and the NCM between the
                                        // second and third.
                                        codigoCEST = descricao.Substring(1, descricao.At("#", 2) - 1);
                                        codigoNCMSH = descricao.Substring(descricao.At("#", 2) + 1, descricao.At("#", 3) - (descricao.At("#", 2) + 1));
                                    }

                                    // When either code is still blank, the SKU is looked up with
                                    // the own code as CodSku and then as a barcode, and only the
                                    // blank codes are filled.
                                    if (string.IsNullOrWhiteSpace(codigoCEST) || string.IsNullOrWhiteSpace(codigoNCMSH))
                                    {
                                        if (!string.IsNullOrWhiteSpace(codigoProprio))
                                        {
                                            CatSku catSku = ModelBase<CatSkuModel>.Query<CatSku>(it => it.CodSku == codigoProprio).FirstOrDefault();

                                            //Procura pelo código de barras.
                                            if (catSku == null)
                                                catSku = DatabaseModel.Connection.CreateCommand("Select A.* From Cat_Sku A Inner Join Cat_Sku_Codigo_Barra B On A.Id_Sku = B.Id_Sku Where B.Codigo_Barra = ? Limit 1",
                                                                                                codigoProprio).ExecuteQuery<CatSku>().FirstOrDefault();

                                            if (catSku != null)
                                            {
                                                if (string.IsNullOrWhiteSpace(codigoCEST))
                                                    codigoCEST = catSku.CodCest;

                                                if (string.IsNullOrWhiteSpace(codigoNCMSH))
                                                    codigoNCMSH = catSku.CodClassifFiscal;
                                            }
                                        }
                                    }

                                    //Carrega unidade.
                                    if (string.IsNullOrWhiteSpace(unidade))
                                        unidade = pr.Substring(182 + difRetE15, 3).Trim();

                                    //Isola divisão de valores do cancelado.
                                    decimal valorCancelado = itemCanceladoEcf ? valorLiquido : 0;
                                    // For an item cancelled on the ECF, its net becomes the
                                    // cancelled amount and the net is zeroed, so gross sales count
                                    // it once.
                                    valorLiquido = itemCanceladoEcf ? 0 : valorLiquido;

                                    // Each line adds quantity, discount, surcharge, cancelled and
                                    // net; gross sales grow by net + discount + cancelled and
                                    // leave the surcharge out.
                                    prodAcumulado.QtdeItem += decimal.Parse(pr.Substring(175 + difRetE15, 7).Trim()) / pqaInteira;
                                    prodAcumulado.XmlValorDesconto += valorDesconto;
                                    prodAcumulado.XmlValorAcrescimo += valorAcrescimo;
                                    prodAcumulado.XmlValorCancelamento += valorCancelado;
                                    prodAcumulado.XmlValorTotalLiquido += valorLiquido;

                                    //Acumula venda bruta diária.
                                    vendaBrutaDiaria += valorLiquido + valorDesconto + valorCancelado;
                                });

                                // Products get the own code, CEST, NCM and unit as gathered, while
                                // services get only the unit. Both take the four amounts through
                                // FormataValor.
                                if (!servico)
                                {
                                    produto.CodigoProprio = codigoProprio;
                                    produto.CodigoCEST = codigoCEST;
                                    produto.CodigoNCMSH = codigoNCMSH;
                                    produto.Quantidade = prodAcumulado.QtdeItem.ToString().Replace(".", ",");
                                    produto.Unidade = unidade;
                                    produto.ValorDesconto = FormataValor(prodAcumulado.XmlValorDesconto, "00");
                                    produto.ValorAcrescimo = FormataValor(prodAcumulado.XmlValorAcrescimo, "00");
                                    produto.ValorCancelamento = FormataValor(prodAcumulado.XmlValorCancelamento, "00");
                                    produto.ValorTotalLiquido = FormataValor(prodAcumulado.XmlValorTotalLiquido, "00");
                                    totalizador.ProdutosServicos.Produto.Add(produto);
                                }
                                else
                                {
                                    servicoItem.Quantidade = prodAcumulado.QtdeItem.ToString().Replace(".", ",");
                                    servicoItem.Unidade = unidade;
                                    servicoItem.ValorDesconto = FormataValor(prodAcumulado.XmlValorDesconto, "00");
                                    servicoItem.ValorAcrescimo = FormataValor(prodAcumulado.XmlValorAcrescimo, "00");
                                    servicoItem.ValorCancelamento = FormataValor(prodAcumulado.XmlValorCancelamento, "00");
                                    servicoItem.ValorTotalLiquido = FormataValor(prodAcumulado.XmlValorTotalLiquido, "00");
                                    totalizador.ProdutosServicos.Servico.Add(servicoItem);
                                }

                                // The totalizer value is the sum of the net amounts of all its
                                // entries.
                                totTotalizador += prodAcumulado.XmlValorTotalLiquido;
                            });

                            //Acumula o total do totalizador.
                            totalizador.Valor = FormataValor(totTotalizador, "00");
                            totaparStr += (string.IsNullOrWhiteSpace(totaparStr) ? "" : "\r\n") + totalizador.Nome + "\t" + (decimal.Parse(totalizador.Valor.Replace(",", ".")) / 100).ToString("#,##0.00") + "\t" + totTotalizador.ToString("#,##0.00");
                            totalizadoresParciais.Add(totalizador);
                        });

                        //Insere um totalizador com valor 0.
                        if (e15.Count == 0)
                            totalizadoresParciais.Add(new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial()
                            {
                                Nome = "I1",
                                Valor = FormataValor(0, "00")
                            });
                    }
                    catch (Exception err)
                    {
                        // Errors from the E12 data onward are shown as a message and end the call
                        // with false, before any XML is written.
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        {
                            Message = string.Format("Erro recuperando dados do registro \"E12\".\r\n\r\n{0}", err.GetCompleteExceptionMessage()),
                            Image = MessageWindowImage.Exclamation
                        });
                        return false;
                    }
                }
                catch (Exception err)
                {
                    // Failures producing or reading the E files, including a missing E02 or E12,
                    // end the call with false and a message.
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = string.Format("Erro ao gerar o arquivo com registros do tipo \"E\".\r\n\r\n{0}", err.GetCompleteExceptionMessage()),
                        Image = MessageWindowImage.Exclamation
                    });
                    return false;
                }
                #endregion
            }

            #region Loop e instanciamentos de variaveis.
            // Product check report: a header, then one line per product with totalizer,
            // description, cancelled, discount and net as formatted text. Services are not
            // included.
            produt = "Totalizador\tCancelado\tDesconto\tLiquido\r\n\r\nTotais\r\n";
            total = 0;
            totalizadoresParciais.ToList().ForEach(totPar =>
            {
                totPar.ProdutosServicos.Produto.ToList().ForEach(prd =>
                {
                    // total sums the three formatted amounts, parsed back, for comparison with the
                    // report's gross sales.
                    total += decimal.Parse(prd.ValorCancelamento ?? "0,00") +
                             decimal.Parse(prd.ValorDesconto ?? "0,00") +
                             decimal.Parse(prd.ValorTotalLiquido ?? "0,00");

                    produt += (string.IsNullOrWhiteSpace(produt) ? "" : "\r\n") +
                                //Totalizador.
                                totPar.Nome + "\t" +
                                //Descrição.
                                prd.Descricao + "\t" +
                                //Cancelamento.
                                (prd.ValorCancelamento ?? "0,00") + "\t" +
                                //Desconto.
                                (prd.ValorDesconto ?? "0,00") + "\t" +
                                //Valor total líquido.
                                (prd.ValorTotalLiquido ?? "0,00");
                });
            });

            // The report is prefixed with the movement date, the totalizer lines, and a line
            // setting the Z report's gross sales (Banco) beside the summed total (Soma).
            produt = (reducao == null ? DateTime.MinValue : reducao.DataMovimento).ToString("dd/MM/yyyy") + "\r\n\r\n" +
                     totaparStr +
                     "\r\n\r\nBanco\tSoma\r\n" + (reducao == null ? (decimal?)0 : reducao.ValorVendaBruta).ToString() + "\t" + total.ToString() +
                     "\r\n\r\n\r\n" + produt;
            #endregion

            // Written only when the check step ran, that is, when Ck.txt and the .mfd existed.
            if (_pathExist)
                File.WriteAllText($@"{AppDomain.CurrentDomain.BaseDirectory.AddBS()}BlocoX\CK- Bloco X - Impressora {SerialNumber} - Verificação de produto.txt", produt);

            #region Registro "E"
            {
                // A blank accreditation number ends the call with false, after the check files are
                // written but before any XML.
                string credenciamento = GetCredenciamento();

                if (string.IsNullOrWhiteSpace(credenciamento))
                    return false;

                //Instancia a "Mensagem" para o "XML".
                ReducaoZ rz = reducaoZ;
                // The message is filled from reducao and the totalizers: IE digits only, COO
                // padded to 9 digits, CRO to 3 and CRZ to 4. GT and VendaBrutaDiaria are in cents,
                // padded to 18 and 14 digits, so a GT of 1234.56 becomes 000000000000123456.
                // VendaBrutaDiaria uses the report's ValorVendaBruta, not the recomputed
                // vendaBrutaDiaria.
                rz.Mensagem = new ReducaoZMensagem()
                {
                    //Estabelecimento.
                    Estabelecimento = new ReducaoZMensagemEstabelecimento()
                    {
                        Ie = (this._Store.InscrEstadual ?? "").NumbersOnly().Trim()
                    },

                    //PafEcf.
                    PafEcf = new ReducaoZMensagemPafEcf()
                    {
                        //Número do credenciamento.
                        NumeroCredenciamento = credenciamento
                    },

                    //Ecf.
                    Ecf = new ReducaoZMensagemEcf()
                    {
                        NumeroFabricacao = this.FiscalPrinterInfo.NumeroSerie,

                        //DadosReducaoZ.
                        DadosReducaoZ = new ReducaoZMensagemEcfDadosReducaoZ()
                        {
                            //Informações do registro "E12".
                            COO = reducao.LjvEcfOperacaoRef.Coo.ToString().PadLeft(9, '0'),
                            CRO = reducao.Cro.ToString().PadLeft(3, '0'),
                            CRZ = reducao.LjvEcfOperacaoRef.Crz.ToString().PadLeft(4, '0'),

                            DataReferencia = reducao.DataMovimento.ToString("yyyy-MM-dd"),
                            DataHoraEmissao = reducao.LjvEcfOperacaoRef.DataHoraEmissao.ToString("yyyy-MM-ddTHH:mm:ss"),

                            GT = ((long)((reducao.GtFinal ?? 0) * 100)).ToString().PadLeft(18, '0').Replace(",", "").Replace(".", ""),

                            //Totalizadores.
                            TotalizadoresParciais = this.totalizadoresParciais,

                            VendaBrutaDiaria = ((int)((reducao.ValorVendaBruta ?? 0) * 100)).ToString().PadLeft(14, '0').Replace(",", "").Replace(".", "")
                        }
                    }
                };

                //Salva e assina o "XML".
                FileTools.WriteFile(this.FileName, rz.AsXml(true), false, false, true);
                // The XML is written unsigned first and then signed in the same file. A signing
                // failure only shows a message; the call goes on and returns true.
                try
                {
                    // GetCertificate is called with two nulls; a blank result is raised and
                    // handled by the catch below.
                    string certificateStr = GetCertificate(null, null);

                    if (string.IsNullOrWhiteSpace(certificateStr))
                        throw new Exception("O valor do certificado está vazio");

                    DigitalSignature.SignXmlFile(this.FileName, certificateStr);
                }
                catch (Exception err)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = string.Format("Erro assinando digitalmente o arquivo \"XML\" da \"Redução Z\" que será enviado à \"SEFAZ\".\r\n\r\n{0}", err.GetCompleteExceptionMessage()),
                        Image = MessageWindowImage.Exclamation
                    });
                }

                // The status is saved when RedoZReportFileToSend is false or
                // GenerateZReportStockFile is true. An ECF rebuild is recorded as SendFinish,
                // anything else as NoSendIsPending, together with CRZ, date, the report's gross
                // sales and the recomputed one.
                if (!RedoZReportFileToSend || GenerateZReportStockFile)
                {
                    //Salva o status de envio do arquivo.
                    CtrlSendZReportStockBase.ZReportSaveStatus(FileName, SerialNumber,
                                                                this.FiscalPrinter.Model, RedoZReportFileToSendEcf ? ZReportStockStatusEnum.SendFinish :
                                                                                                                     ZReportStockStatusEnum.NoSendIsPending,
                                                                reducao.LjvEcfOperacaoRef.Crz, reducao.DataMovimento, reducao.ValorVendaBruta, vendaBrutaDiaria,
                                                                RedoZReportFileToSendEcf);
                }
            }
            #endregion

            #region Carrega, toda vez que gera o "BLOCO X", as variáveis para retorno ao webservice do "BLOCO X".
            {
                // Set on every run that reaches this point, overwriting the values from any
                // earlier run on any instance.
                UltimoCRZ = reducao.LjvEcfOperacaoRef.Crz;
                UltimoDataMovimento = reducao.DataMovimento;
                UltimoValorVendaBrutaDiaria = reducao.ValorVendaBruta;
                UltimoVendaBrutaDiariaCalculada = vendaBrutaDiaria;
            }
            #endregion

            // Reached only when nothing returned early or threw.
            VerifyZReport = true;
            return true;
        }

        /// <summary>
        /// An LjvAtendimentoItem extended with four running amounts, summed per SKU or per
        /// description and formatted into the XML entries.
        /// </summary>
        public class ItensAcumuladosPorTotalizadores : LjvAtendimentoItem
        {
            public decimal XmlValorTotalLiquido { get; set; }
            public decimal XmlValorCancelamento { get; set; }
            public decimal XmlValorDesconto { get; set; }
            public decimal XmlValorAcrescimo { get; set; }
        }

        /// <summary>
        /// Row type for the check query: the whole concatenated row comes back in its single Text
        /// column.
        /// </summary>
        public class DBRegsConcat
        {
            private string _Text;

            /// <summary>
            /// Mapped by name to the "Text" alias the check query gives its concatenated
            /// expression.
            /// </summary>
            [Column("Text")]
            public string Text
            {
                get { return _Text; }
                set { _Text = value; }
            }
        }

        /// <summary>
        /// An LjvEcfReducao with an extra integer column, CrzGT, mapped by name.
        /// </summary>
        public class LjvEcfReducaoGetGT : LjvEcfReducao
        {
            [Column("CrzGT")]
            public int CrzGT { get; set; }
        }
    }
}
