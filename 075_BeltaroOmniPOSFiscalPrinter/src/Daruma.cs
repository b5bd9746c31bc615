/*
 * Drives a fiscal printer over a serial port, as an override of FiscalPrinterBase, by building
 * byte frames, sending them and parsing replies at fixed offsets. Most operations start with
 * ClearBuffers, append a command code and parameters, and call ExecuteCommand. GetCommand frames
 * the queued Commands and Parameters behind the lead byte _CommandChar and adds an XOR checksum.
 * SendCommand writes the frame and collects the reply into ReturnBytes, and VerifyReturn checks
 * either the echoed query register or a three-digit status code. Query data is read from index 5
 * of the reply, with amounts in cents and counters as zero-padded digits, and several totals are
 * cached in base fields between calls. Memory downloads skip this protocol: ReadMFDFile closes the
 * port, configures and calls an imported DLL, then reopens the port.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Classe Daruma.
    /// Implementa as funções de Impressora Fiscal Daruma.
    /// </summary>
    public class Daruma : FiscalPrinterBase
    {
        #region variáveis de instancia


        /// <summary>
        /// Código do cliente
        /// </summary>
        private string _CustomerCode;

        /// <summary>
        /// Nome do cliente
        /// </summary>
        private string _CustomerName;

        /// <summary>
        /// Endereço do cliente
        /// </summary>
        private string _CustomerAddress;

        /// <summary>
        /// Quantidade de casas decimais a ser utilizada na quantidade de itens
        /// </summary>
        private int _QuantityPrecision;

        /// <summary>
        /// Quantidade de casas decimais a ser utilizada no valor do item
        /// </summary>
        private int _ValuePrecision;

        /// <summary>
        /// Lead byte of each frame built by GetCommand. ClearBuffers resets it to 28, so callers
        /// that need another lead byte (27 in PrintCheck, 29 in LowPaper and NoPaper) must set it
        /// after ClearBuffers; setting it first would be undone.
        /// </summary>
        private byte _CommandChar;
        #endregion


        #region funções da dll


        /// <summary>
        /// Entry points of the imported framework DLL. The calls made in ReadMFDFile treat a return
        /// of 1 as success and pass any other value to ReturnPrinterError to build a message.
        /// </summary>
        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 eDefinirProduto_Daruma(String productName);

        /// <summary>
        /// ReadMFDFile passes either DATAM with two ddMMyyyy dates or COO with two counter strings,
        /// plus the target file name.
        /// </summary>
        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 rEfetuarDownloadMFD_ECF_Daruma(String intervalType, String InitialData, String FinishData, String fileName);

        /// <summary>
        /// Takes only the target file name, so this download has no range.
        /// </summary>
        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 rEfetuarDownloadMF_ECF_Daruma(String fileName);

        /// <summary>
        /// ReadMFDFile writes one key at a time through this call, such as the file folder,
        /// automatic control flag, port name and speed, before starting a download.
        /// </summary>
        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 regAlterarValor_Daruma(String keyPath, String keyValue);

        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 regRetornaValorChave_DarumaFramework(String productName, String keyName, StringBuilder keyValue);

        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 eInterpretarRetorno_ECF_Daruma(ref int indexReturn, StringBuilder descReturn);

        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 eAbrirSerial_Daruma(String portNumber, String speed);

        [DllImport(@"DarumaFramework.dll")]
        public static extern Int32 eFecharSerial_Daruma(String portNumber, String speed);

        #endregion


        #region Construtor


        /// <summary>
        /// Construtor desta classe.
        /// </summary>
        public Daruma()
        {
            DefaultBaudRate = 9600;
            HasAppId = true;
        }


        #endregion


        #region Metodos Herdados


        public override bool SetCheckFooter(string footerText)
        {
            return true; // Impressoras Daruma não suportam essa configuração
        }

        protected override void ClearBuffers()
        {
            // After the base reset the lead byte goes back to 28, so a 27 or 29 left by PrintCheck
            // or the paper queries does not carry into the next frame.
            base.ClearBuffers();
            _CommandChar = 28;
        }

        protected override List<byte> GetCommand()
        {
            // With nothing queued no frame is built; SendCommand treats the resulting null as
            // success and never touches the port.
            if (Commands == string.Empty) return null;

            List<byte> command = new List<byte>();
            // Frame layout is lead byte, each char of Commands, each char of Parameters, then one
            // XOR checksum byte. For R, code 200 and parameter 056 with lead 28 the checksum is
            // 0x1C^0x52^0xC8^0x30^0x35^0x36 = 0xB5.
            command.Add(_CommandChar);

            foreach (char c in Commands)
            {
                // The cast keeps only the low eight bits of each char; the field marker ÿ (U+00FF)
                // becomes byte 0xFF, while any character above U+00FF would lose its high bits.
                byte b = (byte)c;
                command.Add(b);
            }

            foreach (char c in Parameters)
            {
                byte b = (byte)c;
                command.Add(b);
            }

            byte checkSum = 0;

            // The checksum covers every byte already in the list, including the lead byte.
            foreach (byte b in command) checkSum ^= b;

            command.Add(checkSum);

            return command;
        }

        protected override bool SendCommand(List<byte> command)
        {
            if (command == null) return true;

            // CTS and DSR are tested before writing so that an unplugged cable or a powered-off
            // printer fails at once with its own message rather than after a wait for a reply.
            if (!_SerialPort.CtsHolding)
            {
                SetLastError("Erro de comunicação. Verifique se o cabo está conectado na porta serial do computador.", false, false, true);
                return false;
            }

            if (!_SerialPort.DsrHolding)
            {
                SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
                return false;
            }


            // Stale bytes from an earlier exchange are discarded so the reply gathered below
            // belongs to this frame.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            _SerialPort.Write(command.ToArray(), 0, command.Count);

            // WaitCommEvent gets 120 as its limit; on false the method returns before ReturnBytes
            // is reset, so ReturnBytes still holds the previous reply.
            if (!WaitCommEvent(120))
            {
                return false;
            }

            int count = 0;

            ReturnBytes = null;
            List<byte> listBytes = new List<byte>();

            // Reads what is buffered; after a read that returns zero it sleeps 100 ms, and the
            // loop ends only when such an empty read is followed by an empty input buffer. A reply
            // therefore ends at the first pause of about 100 ms with no new bytes.
            do
            {
                try
                {
                    // The buffer is sized to what is pending now; when nothing is pending it is
                    // empty, Read returns 0 and the sleep below runs.
                    byte[] buffer = new byte[_SerialPort.BytesToRead];
                    count = _SerialPort.Read(buffer, 0, buffer.Length);
                    listBytes.AddRange(buffer);
                }
                catch
                {
                }

                if (count == 0)
                {
                    Thread.Sleep(100);
                }
            }
            while (_SerialPort.BytesToRead > 0 || count > 0);

            // ReturnBytes may still start with bytes before the ':' marker; VerifyReturn trims
            // those before checking.
            ReturnBytes = listBytes.ToArray();


            return VerifyReturn();
        }

        /// <summary>
        /// Aplica desconto ou acréscimo no item. 
        /// O desconto deve ser aplicado logo após o registro do item e a etapa de pagamento ainda não foi iniciada. 
        /// O acréscimo deve ser aplicado logo após o registro do item e antes de aplicar qualquer desconto.
        /// </summary>
        /// <param name="itemNumber">Número do item a ser alterado</param>
        /// <param name="itemDiscount">Valor do desconto, em reais (precisão de 2)</param>
        /// <returns>Verdadeiro caso processado corretamente, falso caso contrário</returns>
        public override bool SetItemDiscount(int itemNumber, decimal itemDiscount)
        {
            // The item number is sent as three digits, so only 1 to 999 fit.
            if (itemNumber < 1 || itemNumber > 999)
            {
                SetLastError("Informe o número do item (1 a 999).", true);
                return false;
            }

            // A zero amount is refused here, before any command is built.
            if (itemDiscount == 0)
            {
                SetLastError("O valor de desconto não pode ser zero.", true);
                return false;
            }

            ClearBuffers();
            AddCommand("F");
            AddCommand(202);
            AddParameter(string.Format("{0:000}", itemNumber));
            // A positive amount sends mode 1 and a negative one mode 3, with the absolute value
            // below.
            AddParameter(itemDiscount >= 0 ? "1" : "3"); // Desconto ou acréscimo
            // Amount in cents over eleven digits: 2.50 becomes 250.00 and is sent as 00000000250;
            // -1.25 sends mode 3 and 00000000125.
            AddParameter(string.Format("{0:00000000000}", Math.Abs(itemDiscount) * 100));

            return ExecuteCommand();
        }

        /// <summary>
        /// Método não necessário nesta impressora. 
        /// </summary>
        /// <param name="nonFiscalTitle"></param>
        /// <returns></returns>
        public override bool AddNonFiscalTitle(string nonFiscalTitle)
        {
            // Accepted without sending anything to the printer.
            return true;
        }

        /// <summary>
        /// Método não suportado nesta impressora. 
        /// Os dados devem ser preenchidos no método RedefineFormasPagamento.
        /// </summary>
        /// <param name="paymentType"></param>
        /// <returns></returns>
        public override bool AddPaymentType(string paymentType)
        {
            // Buffers are cleared so no half-built command remains, and the call fails with a
            // message naming the payment setup routine.
            ClearBuffers();
            SetLastError("Utilize a função \"RedefineFormasPagamento\".", true);
            return false;
        }

        public override bool AddTax(decimal taxPercent, short taxType)
        {
            // No rate is programmed from here; the call only reports success.
            return true;
        }

        public override bool CancelFiscalItem(int itemNumber)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(203);
            // The item number is zero-padded to three digits, so 7 is sent as 007.
            AddParameter(string.Format("{0:000}", itemNumber));

            return ExecuteCommand();
        }

        public override bool CancelFiscalReceipt(bool isOpen = false, int coo = 0)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(211);

            // base.CancelFiscalReceipt runs only after the printer accepts the cancel, and it
            // receives 0 in place of the caller's coo.
            if (!ExecuteCommand()) return false;

            return base.CancelFiscalReceipt(isOpen, 0);
        }

        public override bool CancelNonFiscalReceipt(bool isOpen = false, int? coo = null)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(229);

            // base.CancelNonFiscalReceipt runs only after the printer accepts the cancel; isOpen
            // is passed on, coo is not.
            if (!ExecuteCommand()) return false;

            return base.CancelNonFiscalReceipt(isOpen);
        }

        public override bool ChangeDaylightTime(bool enableStatus)
        {
            ClearBuffers();
            AddCommand("C");
            AddCommand(200);
            // Enabling sends 1 and disabling sends 0.
            AddParameter((enableStatus ? 1 : 0).ToString());

            return ExecuteCommand();
        }

        public override bool CheckDaylightTime(ref bool daylightTimeEnabled)
        {
            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("108");

            if (!ExecuteCommand()) return false;

            // The flag is the first data character, at index 5; a reply shorter than six
            // characters reads as disabled instead of failing.
            daylightTimeEnabled = Return.Count() >= 6 && Return.Substring(5, 1).Equals("1");
            return true;
        }

        public override bool CloseFiscalReceipt(List<string> receiptLines, string codigobarras = null)
        {
            // The base formats the receipt lines into one text, which is then hard-wrapped below
            // to Columns characters per printed row.
            string sReceiptText = GetFiscalReceiptText(receiptLines);

            ClearBuffers();
            AddCommand("F");
            AddCommand(210);
            AddParameter("0");

            string strTemp = "";
            int i = 0;
            for (; i < sReceiptText.Length; i++)
            {
                // A CRLF goes in before every Columns-th character: with Columns 48 and 100
                // characters, breaks fall before index 48 and 96.
                if (i > 0 && i % Columns == 0) strTemp += "\r\n";
                strTemp += sReceiptText[i].ToString();
            }
            // A final CRLF is added only when the last row is partial: 100 % 48 = 4 adds one,
            // exactly 96 characters adds none, and empty text adds none.
            if (i % Columns != 0) strTemp += "\r\n";

            // Accents are stripped and the text is followed by ÿ, the same closing marker used by
            // the other variable-length text fields in this class.
            AddParameter(RemoveDiacritics(strTemp));
            AddParameter("ÿ");

            return ExecuteCommand();
        }

        public override bool CloseManagementReport()
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(232);

            return ExecuteCommand();
        }


        public override bool CloseReceipt()
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(214);

            return ExecuteCommand();
        }

        public override bool CutPaper()
        {
            ClearBuffers();
            // Unlike the numeric codes elsewhere, this command is queued as the letters FS
            // followed by the digits 202 as text.
            AddCommand("FS");
            AddCommand("202");
            // Only the FS700 model, compared after ToUpper, gets the extra 0 parameter.
            if (Model.ToUpper().Equals("FS700"))
            {
                AddParameter("0");
            }

            return ExecuteCommand();
        }

        public override bool LoadNonFiscalTitles(bool loadValues = false)
        {
            ClearBuffers();
            NonFiscalTitles.Clear();
            // Values and counters also get a zero at slot 0, keeping all three lists aligned with
            // the titles.
            NonFiscalTitles.Add("---------------"); /* Indice 0 è reservado pela impressora */
            NonFiscalValues.Clear();
            NonFiscalValues.Add(0);
            NonFiscalCounters.Clear();
            NonFiscalCounters.Add(0);
            AddCommand("R");
            AddCommand(200);
            AddParameter("127");

            if (!ExecuteCommand()) return false;

            // The reply holds 20 fixed 15-character names from index 5; slot j starts at 5 + 15*j,
            // so slot 3 is read from 50 to 64. A slot starting with ÿ is unused and stored as an
            // empty string so later positions stay aligned.
            for (int j = 0; j < 20; j++)
            {
                if (Return[5 + (15 * j)].Equals('ÿ'))
                {
                    NonFiscalTitles.Add("");
                }
                else
                    NonFiscalTitles.Add(Return.Substring(5 + (15 * j), 15).Trim());
            }

            // No amounts are read for these titles; with loadValues the value and counter lists
            // are only padded with 20 zeros.
            if (loadValues)
            {
                for (int j = 0; j < 20; j++)
                {
                    NonFiscalValues.Add(0);
                    NonFiscalCounters.Add(0);
                }
            }

            return true;
        }

        public override bool LoadPaymentTypes(bool loadValues = false)
        {
            ClearBuffers();
            // PaymentValues is cleared even when loadValues is false, leaving only the slot-0 zero
            // in that case.
            PaymentTypes.Clear();
            PaymentValues.Clear();
            PaymentTypes.Add("---------------"); /* Indice 0 è reservado pela impressora */
            PaymentValues.Add(0);
            AddCommand("R");
            AddCommand(200);
            AddParameter("126");

            if (!ExecuteCommand()) return false;

            // Same layout as the non-fiscal titles: 20 names of 15 characters from index 5, with ÿ
            // marking an empty slot.
            for (int j = 0; j < 20; j++)
            {
                if (Return[5 + (15 * j)].Equals('ÿ'))
                {
                    PaymentTypes.Add("");
                }
                else
                    PaymentTypes.Add(Return.Substring(5 + (15 * j), 15).Trim());
            }


            if (loadValues)
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                // This second query returns 20 amounts of 13 digits in cents from index 5; slot 2
                // spans 31 to 43, and 0000000012345 becomes 123.45. A slot starting with ÿ is
                // stored as 0.
                AddParameter("006");

                if (!ExecuteCommand()) return false;

                for (int j = 0; j < 20; j++)
                {
                    if (Return[5 + (13 * j)] == 'ÿ')
                    {
                        PaymentValues.Add(0);
                    }
                    else
                    {
                        PaymentValues.Add(Decimal.Parse(Return.Substring(5 + (13 * j), 13)) / 100);
                    }
                }
            }

            return true;
        }

        public override bool LoadManagementReports(bool loadValues = false)
        {
            ClearBuffers();
            Reports.Clear();
            // Report names get the same slot-0 placeholder and a zero counter.
            Reports.Add("---------------");
            ReportsCounters.Clear();
            ReportsCounters.Add(0);
            AddCommand("R");
            AddCommand(200);
            AddParameter("128");

            if (!ExecuteCommand()) return false;

            // Same 20 by 15 layout as the other name lists, but report names are stored
            // upper-cased.
            for (int j = 0; j < 20; j++)
            {
                if (Return[5 + (15 * j)].Equals('ÿ'))
                {
                    Reports.Add("");
                }
                else
                    Reports.Add(Return.Substring(5 + (15 * j), 15).Trim().ToUpper());
            }

            if (loadValues)
            {
                for (int j = 0; j < 20; j++) ReportsCounters.Add(0);
            }

            return true;
        }

        public override bool LoadTaxes()
        {
            ClearBuffers();
            // Unlike the other lists, Taxes gets no slot-0 placeholder, so position 0 holds the
            // printer's first rate, which RegisterProduct sends as code 01.
            Taxes.Clear();
            AddCommand("R");
            AddCommand(200);
            AddParameter("125");

            if (!ExecuteCommand()) return false;

            // Sixteen 5-character entries from index 5: a first character 0 yields T and anything
            // else S, then two digits of whole percent and two of fraction. 01800 becomes T18.00
            // and 10500 becomes S05.00; an entry starting with ÿ becomes an empty string.
            for (int j = 0; j < 16; j++)
            {
                if (Return[5 + (5 * j)].Equals('ÿ'))
                {
                    Taxes.Add("");
                }
                else
                    Taxes.Add(string.Format("{0}{1:00}.{2:00}", Return.Substring(5 + (5 * j), 5).Substring(0, 1).Equals("0") ? "T" : "S", Return.Substring(5 + (5 * j), 5).Substring(1, 2), Return.Substring(5 + (5 * j), 5).Substring(3, 2)).Trim());
            }

            return true;
        }

        public override bool NonFiscalReceipt(decimal value, string title, string paymentType)
        {
            // The title's index picks the path: indices 1 and 2 each send a single command with
            // the value, and any other index goes through the multi-step sequence of commands 219,
            // 220, 223, optionally 209, and 226.
            int index = GetNonFiscalIndex(title);

            if (index == 1)
            {
                ClearBuffers();
                AddCommand("F");
                AddCommand(227);
                // The value is sent in cents with no decimals, so 15.50 becomes 1550.
                AddParameter((value * 100).ToString("0"));
                AddParameter("ÿ");

                return ExecuteCommand();
            }

            if (index == 2)
            {
                ClearBuffers();
                AddCommand("F");
                AddCommand(236);
                AddParameter((value * 100).ToString("0"));
                AddParameter("ÿ");

                return ExecuteCommand();
            }

            // From here each step builds one command and then calls base.NonFiscalReceipt with the
            // same arguments; that result decides whether the sequence goes on.
            ClearBuffers();
            AddCommand("F");
            AddCommand(219);
            AddParameter("ÿ");
            AddParameter("ÿ");
            AddParameter("ÿ");
            if (!base.NonFiscalReceipt(value, title, paymentType)) return false;

            ClearBuffers();
            AddCommand("F");
            AddCommand(220);
            AddParameter((value * 100).ToString("0"));
            AddParameter("0");
            AddParameter("00000000000");
            // If this step or the next one fails, command 229 (the code CancelNonFiscalReceipt
            // sends) is issued, its own result is ignored, and false is returned.
            if (!base.NonFiscalReceipt(value, title, paymentType))
            {
                ClearBuffers();
                AddCommand("F");
                AddCommand(229);
                base.NonFiscalReceipt(value, title, paymentType);
                return false;
            }

            ClearBuffers();
            AddCommand("F");
            AddCommand(223);
            AddParameter("0");
            AddParameter("000000000000");
            if (!base.NonFiscalReceipt(value, title, paymentType))
            {
                ClearBuffers();
                AddCommand("F");
                AddCommand(229);
                base.NonFiscalReceipt(value, title, paymentType);
                return false;
            }

            // The index is looked up again and command 209 with the value is added only when it is
            // 0. Results of this step and of the closing 226 step are not checked, so the method
            // returns true once command 223 has been accepted.
            if (GetNonFiscalIndex(title) == 0)
            {
                ClearBuffers();
                AddCommand("F");
                AddCommand(209);
                AddParameter((value * 100).ToString("0"));
                AddParameter("ÿ");
                base.NonFiscalReceipt(value, title, paymentType);
            }

            ClearBuffers();
            AddCommand("F");
            AddCommand(226);
            AddParameter("ÿ");
            base.NonFiscalReceipt(value, title, paymentType);

            return true;
        }

        public override bool OpenCashDrawer()
        {
            ClearBuffers();
            AddCommand("N");
            AddCommand(206);
            AddParameter("010");

            return ExecuteCommand();
        }


        public override bool OpenFiscalReceipt()
        {
            // The receipt is not opened when VerifyPrinterTime fails.
            if (!VerifyPrinterTime()) return false;

            // LowPaper runs its own query on the shared buffers and lead byte, so it has to come
            // before ClearBuffers below. Fail and False skip the warning; on True, the result of
            // SetLastError decides whether to continue.
            if (LowPaper != TriStateReturn.Fail && LowPaper != TriStateReturn.False)
            {
                if (!SetLastError("A impressora está com pouco papel.", false, true)) return false;
            }

            ClearBuffers();
            AddCommand("F");
            AddCommand(200);
            // Customer data is sent only when a code is set: each field is padded and cut to its
            // width (20, 30, 79), stripped of accents, trimmed and followed by ÿ. A 25-character
            // code keeps its first 20; ABC is padded to 20 and trimmed back to ABC. An empty name
            // or address leaves only its ÿ marker.
            if (!string.IsNullOrEmpty(_CustomerCode))
            {
                AddParameter(RemoveDiacritics(_CustomerCode.PadRight(20).Substring(0, 20)).Trim());
                AddParameter("ÿ");
                if (!string.IsNullOrEmpty(_CustomerName)) AddParameter(RemoveDiacritics(_CustomerName.PadRight(30).Substring(0, 30)).Trim());
                AddParameter("ÿ");
                if (!string.IsNullOrEmpty(_CustomerAddress)) AddParameter(RemoveDiacritics(_CustomerAddress.PadRight(79).Substring(0, 79)).Trim());
                AddParameter("ÿ");
            }
            else
            {
                // Without a customer code three bare markers are sent, so a name and address set
                // through SetCustomerInfo are not sent either.
                AddParameter("ÿ");
                AddParameter("ÿ");
                AddParameter("ÿ");
            }
            if (!ExecuteCommand()) return false;

            // base.OpenFiscalReceipt runs only after the printer accepts the command.
            return base.OpenFiscalReceipt();
        }

        public override bool OpenManagementReport(string reportName)
        {
            if (!VerifyPrinterTime()) return false;

            // Report names are loaded on first use; later calls use the cached list.
            if (Reports.Count == 0) LoadManagementReports();
            if (Reports.Count == 0)
            {
                SetLastError("A impressora não possui relatórios gerenciais cadastrados.", true);
                return false;
            }

            ClearBuffers();
            AddCommand("F");
            AddCommand(230);
            // The report is chosen by the position GetReportIndex returns, sent as plain decimal
            // text with no padding.
            AddParameter($"{GetReportIndex(reportName)}");
            if (!ExecuteCommand()) return false;

            return base.OpenManagementReport(reportName);
        }

        public override bool OpenPaymentReceipt(string paymentType, decimal paymentValue, int fiscalReceipt, int seqPaymentInCF = 1, int parcQuanty = 1, int parcNumber = 1, string cpfCnpj = "", string name = "", string address = "")
        {
            bool result = false;

            // Up to ten attempts. A failure is retried, after WaitCommEvent(1), only when
            // LastError contains the text VerifyReturn sets for status 140; any other failure
            // stops at once.
            for (int i = 0; i < 10; i++)
            {
                // GetPaymentIndex is checked on each pass and called again for the parameter; a
                // negative index ends the call with false.
                if (GetPaymentIndex(paymentType) < 0) return false;

                ClearBuffers();
                AddCommand("F");
                AddCommand(212);
                AddParameter(GetPaymentIndex(paymentType).ToString());
                AddParameter("01");
                // The receipt number is left-aligned in six characters and cut there: 123 becomes
                // 123 followed by three spaces, and 1234567 is cut to 123456.
                AddParameter(fiscalReceipt.ToString().PadRight(6).Substring(0, 6));
                // The value is sent in cents with no decimals, so 45.90 becomes 4590.
                AddParameter((paymentValue * 100).ToString("0"));
                AddParameter("ÿ");
                AddParameter("ÿ");
                AddParameter("ÿ");

                // Only paymentType, paymentValue and fiscalReceipt are passed to the base; the
                // remaining arguments take the base defaults.
                result = base.OpenPaymentReceipt(paymentType, paymentValue, fiscalReceipt);

                if (result)
                {
                    break;
                }
                if (LastError.Contains("Relógio inoperante"))
                    WaitCommEvent(1);
                else
                {
                    break;
                }
            }

            return result;
        }

        public override bool PrintCheck(decimal value, string bankNumber)
        {
            ClearBuffers();
            // Each step sets lead byte 27 after ClearBuffers, since ClearBuffers puts it back to
            // 28.
            _CommandChar = 27;
            AddCommand("b");
            // The bank number is parsed and zero-padded to three digits: 1 becomes 001 and 0341
            // becomes 341. Non-numeric text makes int.Parse throw.
            AddParameter(int.Parse(bankNumber).ToString().PadLeft(3, '0'));

            if (!ExecuteCommand()) return false;

            ClearBuffers();
            _CommandChar = 27;
            AddCommand("c");
            // CheckLocal and CheckCarrier come from SetCheckConfiguration, which replaces an empty
            // string with a dot.
            AddParameter(CheckLocal);
            AddParameter("ÿ");

            if (!ExecuteCommand()) return false;

            ClearBuffers();
            _CommandChar = 27;
            AddCommand("f");
            AddParameter(CheckCarrier);
            AddParameter("ÿ");

            if (!ExecuteCommand()) return false;

            ClearBuffers();
            _CommandChar = 27;
            AddCommand("d");
            // CheckDate is sent as ddMMyyyy.
            AddParameter(CheckDate.ToString("ddMMyyyy"));

            if (!ExecuteCommand()) return false;

            ClearBuffers();
            _CommandChar = 27;
            AddCommand("V");
            // Amount in cents over twelve digits: 150.00 is sent as 000000015000.
            AddParameter(string.Format("{0:000000000000}", value * 100));

            if (!ExecuteCommand()) return false;

            // The steps stop at the first rejection, and fields sent by earlier steps have already
            // reached the printer.
            return true;
        }

        public override bool PrintCheckText(string text)
        {
            // Comando não suportado por essa impressora.
            return true;
        }

        public override bool PrintReceipt(string receiptText)
        {
            // Receipt text is printed through the same path as a management report.
            return PrintManagementReport(receiptText);
        }

        public override bool PrintManagementReport(string reportText)
        {
            // Type 0 selects command 231 inside PrintDocument; no caller in this class passes
            // another type.
            if (!PrintDocument(reportText, 0)) return false;
            return true;
        }

        /// <summary>
        /// Splits the text into rows, fits each row to Columns and sends the rows in batches of
        /// about 550 characters, one command per batch.
        /// </summary>
        private bool PrintDocument(string text, byte type)
        {
            // A trailing CR is added so the last row also has a separator, and CRLF or LF become
            // CR; text that already ends with a newline therefore yields one extra blank row.
            string texto = text + "\r";
            texto = texto.Replace("\r\n", "\r").Replace("\n", "\r");
            string strTemp = "";
            string t;
            int l = 0;

            while (texto.Contains("\r"))
            {
                // Each row is padded to 100 and cut to Columns, so longer rows are truncated and
                // shorter ones are sent space-filled to full width; rows are joined with LF.
                t = texto.Substring(0, texto.IndexOf("\r")).PadRight(100);
                strTemp += t.Substring(0, Columns);
                strTemp += "\n";

                texto = texto.Substring(texto.IndexOf("\r") + 1);
                l++;

                // A batch goes out when it reaches 550 characters or the text is used up. With
                // Columns 48 each row adds 49 characters, so 11 rows make 539 and the 12th makes
                // 588, which triggers the send.
                if (strTemp.Length >= 550 || texto.Equals(string.Empty))
                {
                    ClearBuffers();
                    AddCommand("F");
                    // Type 0 sends command 231, any other type 213.
                    AddCommand((byte)(type == 0 ? 231 : 213));
                    AddParameter(RemoveDiacritics(strTemp));
                    AddParameter("ÿ");

                    // A rejected batch stops the print; batches sent before it have already
                    // printed.
                    if (!ExecuteCommand()) return false;

                    l = 0;
                    strTemp = "";
                }
            }

            return true;
        }

        public override bool PrintSecondReceipt()
        {
            // These print routines accept the call and send nothing.
            return true;
        }

        public override bool PrintSecondReport()
        {
            return true;
        }

        public override bool PrintText(string text)
        {
            return true;
        }

        public override bool ReadAndPrintCheck(decimal value, string bankNumber, ref string checkInfo)
        {
            // checkInfo is set to 30 spaces; no data is read back from the check here.
            checkInfo = new string(' ', 30);

            return PrintCheck(value, bankNumber);
        }

        public override bool ReadCheck(bool keepCheck, ref string checkInfo)
        {
            // Same placeholder as ReadAndPrintCheck, and nothing is sent.
            checkInfo = new string(' ', 30);

            return true;
        }

        public override bool ReadFiscalInformation()
        {
            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("107");

            if (!ExecuteCommand()) return false;

            // Each query below returns its field from index 5; the printer ID is three digits.
            _PrinterID = Byte.Parse(Return.Substring(5, 3));

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("070");

            // The fiscal date comes from register 070 as ddMMyyyy; if the query fails or the reply
            // is short, _FiscalDate keeps its previous value.
            if (ExecuteCommand() && Return.Length >= 13)
                _FiscalDate = DateTime.ParseExact(Return.Substring(5, 8), "ddMMyyyy", Culture);

            // A date in the year 2000 falls back to register 073, and if that also fails, to
            // today's date.
            if (_FiscalDate.Year == 2000 || _FiscalDate.ToString() == string.Empty)
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("073");

                if (ExecuteCommand() && Return.Length >= 13)
                    _FiscalDate = _FiscalDate = DateTime.ParseExact(Return.Substring(5, 8), "ddMMyyyy", Culture);
                else
                    _FiscalDate = DateTime.Today;
            }

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("026");

            if (!ExecuteCommand() || Return.Length < 11) return false;

            // The operation counter is stored plus one, so 000123 becomes 124.
            _FinalOperation = int.Parse(Return.Substring(5, 6)) + 1;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("001");

            if (!ExecuteCommand() || Return.Length < 23) return false;

            // Grand totals are 18 digits in cents, so 000000000000123456 becomes 1234.56; the
            // other totals below use 13 digits.
            _GrandTotal = decimal.Parse(Return.Substring(5, 18)) / 100;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("002");

            if (!ExecuteCommand() || Return.Length < 23) return false;

            _InitialGrandTotal = decimal.Parse(Return.Substring(5, 18)) / 100;
            // The sale total is derived from the two grand totals rather than read from the
            // printer.
            _SaleTotal = _GrandTotal - _InitialGrandTotal;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("011");

            if (!ExecuteCommand() || Return.Length < 18) return false;

            _DiscountTotal = decimal.Parse(Return.Substring(5, 13)) / 100;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("013");

            if (!ExecuteCommand() || Return.Length < 18) return false;

            _CancelTotal = decimal.Parse(Return.Substring(5, 13)) / 100;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("012");

            if (!ExecuteCommand() || Return.Length < 18) return false;

            _IncreaseTotal = decimal.Parse(Return.Substring(5, 13)) / 100;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("027");

            if (!ExecuteCommand() || Return.Length < 12) return false;

            // Seven digits here, where the counter for _FinalOperation was read as six; also
            // stored plus one.
            _InitialOperation = int.Parse(Return.Substring(5, 7)) + 1;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("023");

            if (!ExecuteCommand() || Return.Length < 8) return false;

            _RestartCounter = int.Parse(Return.Substring(5, 3));

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("024");

            if (!ExecuteCommand() || Return.Length < 9) return false;

            // Four digits, stored plus one; the ZReportCounter property later overwrites this
            // field with the raw value.
            _ZReportCounter = int.Parse(Return.Substring(5, 4)) + 1;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("003");

            if (!ExecuteCommand()) return false;

            // Register 003 holds consecutive 13-digit amounts in cents. The first 16 line up with
            // the Taxes entries, starting at index 5, and only non-zero amounts become TaxInfo
            // entries.
            int j = 5;

            for (int i = 0; i < 16; i++)
            {
                if (Return.Length < j + 13)
                {
                    break;
                }
                if (decimal.Parse(Return.Substring(j, 13)) != 0)
                {
                    TaxInfo newTax = new TaxInfo();
                    newTax.Type = 0;
                    // Taxes must already be loaded, because this method does not call LoadTaxes.
                    // For i = 0 and Taxes[i] = "T18.00", the title is "01" + "T" + "18" + "00"
                    // = "01T1800" (D2 has no effect on string arguments).
                    newTax.Title = string.Format("{0:D2}{1}{2:D2}{3:D2}", i + 1, Taxes[i].Substring(0, 1), Taxes[i].Substring(1, 2), Taxes[i].Substring(4, 2));
                    // The percent is parsed from the entry without its letter: T18.00 gives 18.00,
                    // read with the invariant culture so the dot is the separator.
                    newTax.Percent = decimal.Parse(Taxes[i].Substring(1), System.Globalization.CultureInfo.InvariantCulture);
                    newTax.BaseValue = decimal.Parse(Return.Substring(j, 13)) / 100;
                    // Tax value is base times rate: a base of 100.00 at 18.00 gives 18.00.
                    newTax.TaxValue = newTax.BaseValue * (newTax.Percent / 100);
                    SalesTaxes.Add(newTax);
                }
                j += 13;
            }

            // After 16 amounts j is 5 + 16*13 = 213, and skipping 78 moves it to 291. The next
            // three amounts are read 26 apart, at 291, 317 and 343, and labelled SF, SI and SN
            // with no percent.
            j += 78;

            for (int i = 0; i < 3; i++)
            {
                if (decimal.Parse(Return.Substring(j, 13)) != 0)
                {
                    TaxInfo newTax = new TaxInfo();
                    newTax.Title = i == 0 ? "SF" : i == 1 ? "SI" : "SN";
                    newTax.Percent = 0;
                    newTax.BaseValue = decimal.Parse(Return.Substring(j, 13)) / 100;
                    SalesTaxes.Add(newTax);
                }
                j += 26;
            }

            // That loop leaves j at 369; going back 156 returns it to 213, and the amounts at 213,
            // 239 and 265 become F1, I1 and N1.
            j -= 156;

            for (int i = 0; i < 3; i++)
            {
                if (decimal.Parse(Return.Substring(j, 13)) != 0)
                {
                    TaxInfo newTax = new TaxInfo();
                    newTax.Title = i == 0 ? "F1" : i == 1 ? "I1" : "N1";
                    newTax.Percent = 0;
                    newTax.BaseValue = decimal.Parse(Return.Substring(j, 13)) / 100;
                    SalesTaxes.Add(newTax);
                }
                j += 26;
            }

            // Completa informações fiscais a partir das opções não fiscais

            if (!LoadPaymentTypes(true)) return false;
            // Payment, non-fiscal and report lists are reloaded along with their value lists; a
            // failure in any of them fails the whole read.
            if (!LoadNonFiscalTitles(true)) return false;
            if (!LoadManagementReports(true)) return false;

            return true;
        }

        public override bool ReadFiscalMemory(DateTime startDate, DateTime finishDate, bool summary)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(233);
            // The overloads without a file send 2 or 3 and those with a file send 0 or 1; summary
            // picks the first of each pair.
            AddParameter(summary ? "2" : "3");
            // Date bounds are sent as ddMMyy, with two-digit years.
            AddParameter(startDate.ToString("ddMMyy"));
            AddParameter(finishDate.ToString("ddMMyy"));

            if (!ExecuteCommand()) return false;

            return base.ReadFiscalMemory(startDate, finishDate, summary);
        }

        public override bool ReadFiscalMemory(DateTime startDate, DateTime finishDate, bool summary, string fileName)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(233);
            AddParameter(summary ? "0" : "1");
            AddParameter(startDate.ToString("ddMMyy"));
            AddParameter(finishDate.ToString("ddMMyy"));

            if (!ExecuteCommand()) return false;

            // The reply from index 23 onward is written to the file as text, replacing any
            // existing file.
            File.WriteAllText(fileName, Return.Substring(23));

            return base.ReadFiscalMemory(startDate, finishDate, summary, fileName);
        }

        public override bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(233);
            AddParameter(summary ? "2" : "3");
            // Z report numbers go as six zero-padded digits, so 42 becomes 000042.
            AddParameter($"{startZReport:000000}");
            AddParameter($"{finishZReport:000000}");

            if (!ExecuteCommand()) return false;

            return base.ReadFiscalMemory(startZReport, finishZReport, summary);
        }

        public override bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary, string fileName)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(233);
            AddParameter(summary ? "0" : "1");
            AddParameter($"{startZReport:000000}");
            AddParameter($"{finishZReport:000000}");

            if (!ExecuteCommand()) return false;

            // Same file handling as the date-range overload: the reply from index 23 replaces the
            // file's contents.
            File.WriteAllText(fileName, Return.Substring(23));

            return base.ReadFiscalMemory(startZReport, finishZReport, summary, fileName);
        }

        public override bool ReadMFDFile(string type, string fileName, bool deleteMfdFileWhenEspelho = true)
        {
            // The public overloads all funnel into the private one, passing null for the range
            // bounds they do not use.
            return ReadMFDFile(type, null, null, null, null, fileName, deleteMfdFileWhenEspelho);
        }

        public override bool ReadMFDFile(string type, DateTime startDate, DateTime finishDate, string fileName, bool deleteMfdFileWhenEspelho = true)
        {
            return ReadMFDFile(type, startDate, finishDate, null, null, fileName, deleteMfdFileWhenEspelho);
        }

        public override bool ReadMFDFile(string type, int startOperationCount, int finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
        {
            return ReadMFDFile(type, null, null, startOperationCount, finishOperationCount, fileName, deleteMfdFileWhenEspelho);
        }

        private bool ReadMFDFile(string type, DateTime? startDate, DateTime? finishDate, int? startOperationCount, int? finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
        {
            // The serial port stays closed for the DLL download; each exit path below calls
            // ReopenPrinter.
            ClosePrinter();

            StringBuilder providerName = new StringBuilder();
            StringBuilder productName = new StringBuilder(101);
            StringBuilder keyName = new StringBuilder();

            /* usado para indicar o local dos arquivos para a DLL */
            int res = regAlterarValor_Daruma(@"START\LocalArquivos", EnvironmentBase.CurrentDirectory);
            // Each configuration step must return 1; otherwise the ReturnPrinterError message is
            // shown, the port is reopened and false is returned.
            if (res != 1)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {Message = $"Erro definindo o local dos arquivos no XML.\n\n{ReturnPrinterError(res)}"});
                ReopenPrinter();
                return false;
            }

            /* indica que a DLL deverá definir automaticamente o LocalArquivos */
            res = regAlterarValor_Daruma(@"ECF\ControleAutomatico", "1");
            if (res != 1)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {Message = $"Erro definindo o controle automático no XML.\n\n{ReturnPrinterError(res)}"});
                ReopenPrinter();
                return false;
            }

            /* indica a porta de comunicação de dados da impressora fiscal */
            res = regAlterarValor_Daruma(@"ECF\PortaSerial", PortName);
            if (res != 1)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {Message = $"Erro definindo a porta serial da impressora no XML.\n\n{ReturnPrinterError(res)}"});
                ReopenPrinter();
                return false;
            }

            /* indica a velocidade da impressora fiscal */
            res = regAlterarValor_Daruma(@"ECF\Velocidade", BaudRate.ToString());
            if (res != 1)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {Message = $"Erro definindo a velocidade da impressora no XML.\n\n{ReturnPrinterError(res)}"});
                ReopenPrinter();
                return false;
            }

            /* indica para a DarumaFramework qual produto será utilizado */
            res = eDefinirProduto_Daruma("ECF");

            if (res != 1)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {Message = $"Erro definindo o produto \"ECF\" no XML.\n\n{ReturnPrinterError(res)}"});
                ReopenPrinter();
                return false;
            }

            // Apaga o arquivo caso ele já exista 
            if (FileTools.FileExists(fileName)) FileTools.FileDelete(fileName);

            if (type == "MFD")
            {
                StringBuilder intervalType = new StringBuilder();

                string data1 = null;
                string data2 = null;

                // Any supplied bound counts as an interval. A date range is used only when both
                // dates are set and neither counter is; otherwise the counters are sent.
                bool temIntervalo = startDate.HasValue || finishDate.HasValue || startOperationCount.HasValue || finishOperationCount.HasValue;
                bool intervaloData = false;

                if (temIntervalo)
                {

                    intervaloData = startDate.HasValue && finishDate.HasValue &&  !startOperationCount.HasValue && !finishOperationCount.HasValue;

                    // Counters are padded to seven digits and then passed through Right(6); dates
                    // are sent as ddMMyyyy.
                    data1 = intervaloData ? startDate.Value.ToString("ddMMyyyy") : startOperationCount.ToString().PadLeft(7, '0').Right(6);
                    data2 = intervaloData ? finishDate.Value.ToString("ddMMyyyy") : finishOperationCount.ToString().PadLeft(7, '0').Right(6);
                }

                // DATAM is passed for a date range and COO otherwise; with no interval both bounds
                // are null and COO is still passed.
                res = rEfetuarDownloadMFD_ECF_Daruma(intervaloData ? "DATAM" : "COO", data1, data2, fileName);

                if (res != 1)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = $"Não foi possível gerar o arquivo binário da MFD:\n{fileName}.\n\n{ReturnPrinterError(res)}" });
                    ReopenPrinter();
                    return false;
                }
            }
            else  // LMFS
            {
                // Any type other than MFD, not only LMFS, takes this download, which has no range.
                res = rEfetuarDownloadMF_ECF_Daruma(fileName);

                if (res != 1)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {Message = $"Não foi possível gerar o arquivo binário da MF:\n{fileName}.\n\n{ReturnPrinterError(res)}"});
                    ReopenPrinter();
                    return false;
                }
            }

            // The port is reopened on success too, before returning true.
            ReopenPrinter();
            return true;
        }

        /// <summary>
        /// Maps a return code from the DLL calls to a message prefixed by the code: -28 gives "-28
        /// - Time-Out." and an unlisted code gives "Erro desconhecido" after its number.
        /// </summary>
        private string ReturnPrinterError(int printerReturn)
        {
            string message;

            switch(printerReturn)
            {
                case 0:
                    message = "Erro durante a execução.";
                    break;

                case -1:
                    message = "Erro do Método.";
                    break;

                case -2:
                    message = "Parâmetro incorreto.";
                    break;

                case -3:
                    message = " Alíquota (Situação tributária) não programada.";
                    break;

                case -4:
                    message = "Chave do Registry não encontrada.";
                    break;

                case -5:
                    message = "Erro ao Abrir a porta de Comunicação.";
                    break;

                case -6:
                    message = "Impressora Desligada.";
                    break;

                case -7:
                    message = "Erro no Número do Banco.";
                    break;

                case -8:
                    message = "Erro ao Gravar as informações no arquivo de Status ou de Retorno de Info.";
                    break;

                case -9:
                    message = "Erro ao Fechar a porta de Comunicação.";
                    break;

                case -10:
                    message = "O ECF não tem a forma de pagamento e não permite cadastrar esta forma.";
                    break;

                case -12:
                    message = "A função executou o comando porém o ECF sinalizou Erro, chame a rStatusUltimoCmdInt_ECF_Daruma para identificar o Erro.";
                    break;

                case -13:
                    message = "A Emissao da RZ ira bloquear a ECF ate as 23:59:59h, Execute o comando novamente para confirmar a Emissao.";
                    break;

                case -24:
                    message = "Forma de Pagamento não Programada.";
                    break;

                case -27:
                    message = "Foi Detectado Erro ou Warning na Impressora.";
                    break;

                case -28:
                    message = "Time-Out.";
                    break;

                case -40:
                    message = "Tag XML Inválida.";
                    break;

                case -41:
                    message = "NCM não encontrado.";
                    break;

                case -42:
                    message = "Item não encontrado.";
                    break;

                case -50:
                    message = "Problemas ao Criar Chave no Registry.";
                    break;

                case -51:
                    message = "Erro ao Gravar LOG.";
                    break;

                case -52:
                    message = "Erro ao abrir arquivo.";
                    break;

                case -53:
                    message = "Fim de arquivo.";
                    break;

                case -60:
                    message = "Erro na tag de formatação DHTML.";
                    break;

                case -78:
                    message = "Impressora FS600 com SB 01.04, favor atualizar.";
                    break;

                case -90:
                    message = "Erro Configurar a Porta de Comunicação.";
                    break;

                case -99:
                    message = "Parâmetro inválido ou ponteiro nulo de parâmetro.";
                    break;

                case -101:
                    message = "Erro ao LER ou ESCREVER arquivo.";
                    break;

                case -102:
                    message = "Erro arquivo corrompido.";
                    break;

                case -103:
                    message = "Não foram encontradas as DLLs auxiliares (lebin.dll e LeituraMFDBin.dll).";
                    break;

                case -104:
                    message = "Data informada é inferior ao primeiro documento emitido.";
                    break;

                case -105:
                    message = "Data informada é maior que a ultima redução Z impressa.";
                    break;

                case -106:
                    message = "Não possui movimento no periodo solicitado.";
                    break;

                case -107:
                    message = "Porta de comunicação ocupada.";
                    break;

                case -110:
                    message = "Indica que o GT foi atualizado no arquivo de registro do PAF.";
                    break;

                case -112:
                    message = "O numero de série já existe no arquivo do PAF.";
                    break;

                case -113:
                    message = "ECF conectado não cadastrado no arquivo do PAF.";
                    break;

                case -114:
                    message = "MFD Danificada.";
                    break;

                case -115:
                    message = "Erro ao abrir arquivos .idx/.dat/.mf.";
                    break;

                case -116:
                    message = "Intervalo solicitado não é válido.";
                    break;

                case -117:
                    message = "Impressora não identificada durante download dos binários.";
                    break;

                case -118:
                    message = "Erro ao abrir porta serial.";
                    break;

                case -119:
                    message = "Leitura dos binários abortada.";
                    break;

                default:
                    message = "Erro desconhecido";
                    break;
            }

            return $"{printerReturn} - " + message;
        }

        public override bool OpenPrinter()
        {
            // Runs only after base.OpenPrinter succeeds; register 139 supplies the two
            // single-digit precisions that RegisterItem uses to scale quantity and unit value.
            if (!base.OpenPrinter()) return false;

            ClearBuffers();
            AddCommand("R");
            AddCommand(200);
            AddParameter("139");

            if (!ExecuteCommand()) return false;

            // Digits are converted by subtracting '0': a reply with 3 and 2 at indices 5 and 6
            // gives quantity precision 3 and value precision 2.
            _QuantityPrecision = Return[5] - '0';
            _ValuePrecision = Return[6] - '0';

            return true;
        }

        public override bool RegisterProduct(string productCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
        {
            string taxInfo;

            // A positive rate must match a programmed entry exactly; a non-positive value selects
            // one of three fixed codes.
            if (taxPercent > 0)
            {
                bool encontradoICMS = false;
                int index = 0;
                // The search key is T plus the rate with two decimals and a dot: 18 becomes T18.00
                // and 7.5 becomes T07.50.
                taxInfo = string.Format("T{0}", taxPercent.ToString("00.00", CultureInfo.InvariantCulture));

                for (index = 0; index < Taxes.Count; index++)
                {
                    if (Taxes[index] == taxInfo)
                    {
                        encontradoICMS = true;
                        break;
                    }
                }

                if (!encontradoICMS)
                {
                    SetLastError($"Alíquota de ICMS de {taxPercent.ToString("F2", Culture)}% não cadastrada no ECF.", true);
                    return false;
                }

                // The printer code is the 1-based position, so a match at index 0 sends 01.
                // LastFiscalTitle uses the 0-based index and the rate times 100, so index 0 at 18
                // gives 00T1800.
                taxInfo = $"{index + 1:00}";
                LastFiscalTitle = $"{index:00}T{taxPercent * 100:0000}";
            }
            else
            {
                // The cast truncates toward zero, so values from -0.99 to 0 take case 0, -1.5
                // takes case -1 and -2.5 takes case -2; anything that truncates below -2 is
                // rejected.
                switch ((int)taxPercent)
                {
                    case 0:
                        taxInfo = "19";
                        LastFiscalTitle = "I1";
                        break;
                    case -1:
                        taxInfo = "17";
                        LastFiscalTitle = "F1";
                        break;
                    case -2:
                        taxInfo = "21";
                        LastFiscalTitle = "N1";
                        break;
                    default:
                        SetLastError($"Alíquota de ICMS de {taxPercent.ToString("F2", Culture)}% não cadastrada no ECF.", true);
                        return false;

                }
            }

            // The item is registered on the printer before base.RegisterProduct runs, so the base
            // only sees items the printer accepted.
            if (!RegisterItem(productCode, description, unit, taxInfo, quantity, unitValue, discountValue)) return false;

            return base.RegisterProduct(productCode, description, unit, taxPercent, quantity, unitValue, discountValue);
        }

        /// <summary>
        /// Builds the item command shared by products and services; taxInfo is already the
        /// two-digit code chosen by the caller.
        /// </summary>
        private bool RegisterItem(string productCode, string description, string unit, string taxInfo, decimal quantity, decimal unitValue, decimal discountValue)
        {
            // Comando F201
            ClearBuffers();
            AddCommand("F");
            AddCommand(201);
            AddParameter(taxInfo);
            // Quantity and unit value are scaled by the precisions read in OpenPrinter and
            // formatted as whole numbers, going through double first: quantity 1.5 at precision 3
            // gives 0001500, and unit value 12.34 at precision 2 gives 00001234.
            AddParameter($"{(double)quantity * Math.Pow(10, _QuantityPrecision):0000000}");
            AddParameter($"{(double)unitValue * Math.Pow(10, _ValuePrecision):00000000}");
            // Same sign rule as SetItemDiscount, except zero is allowed: zero or positive sends 1,
            // negative 3, with the amount in cents over eleven digits.
            AddParameter(discountValue >= 0 ? "1" : "3");
            AddParameter($"{Math.Abs(discountValue) * 100:00000000000}");
            AddParameter("00");
            // Code, unit and description are padded and cut to 14, 3 and 80 characters; the
            // description also has CR and LF replaced by spaces, trailing spaces removed and
            // accents stripped before its ÿ marker.
            AddParameter(productCode.PadRight(14).Substring(0, 14));
            AddParameter(unit.PadRight(3).Substring(0, 3));
            AddParameter(RemoveDiacritics(description.Replace("\n", " ").Replace("\r", " ").PadRight(80).Substring(0, 80).TrimEnd()));
            AddParameter("ÿ");

            return ExecuteCommand();

        }

        public override bool RegisterPayment(string paymentType, decimal paymentValue)
        {
            // A negative index from GetPaymentIndex ends the call before anything is built.
            if (GetPaymentIndex(paymentType) < 0) return false;

            // Comando F209

            ClearBuffers();
            AddCommand("F");
            AddCommand(209);
            // Index as two digits and value in cents over twelve: index 3 and 45.90 give 03 and
            // 000000004590.
            AddParameter(string.Format("{0:00}", GetPaymentIndex(paymentType)));
            AddParameter(string.Format("{0:000000000000}", paymentValue * 100));
            AddParameter("ÿ");

            return ExecuteCommand();
        }

        public override bool RegisterService(string serviceCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
        {
            string taxInfo;

            if (taxPercent > 0)
            {
                bool encontradoISS = false;
                int index = 0;
                // Service rates are looked up as S plus the two-decimal rate, so 5 becomes S05.00;
                // this search starts at position 1.
                taxInfo = $"S{taxPercent.ToString("00.00", CultureInfo.InvariantCulture)}";

                for (index = 1; index < Taxes.Count; index++)
                {
                    if (Taxes[index] == taxInfo)
                    {
                        encontradoISS = true;
                        break;
                    }
                }

                if (!encontradoISS)
                {
                    SetLastError($"Alíquota de ISS de {taxPercent.ToString("F2", Culture)}% não cadastrada no ECF.", true);
                    return false;
                }

                // A match at position 2 sends code 03 and, for a 5 percent rate, sets
                // LastFiscalTitle to 02S0500.
                taxInfo = taxInfo = $"{(index + 1):00}";
                LastFiscalTitle = $"{index:00}S{taxPercent * 100:0000}";
            }
            else
            {
                // Same truncation as in RegisterProduct; the fixed codes here are 25, 23 and 27.
                switch ((int)taxPercent)
                {
                    case 0:
                        taxInfo = "25";
                        LastFiscalTitle = "Is1";
                        break;
                    case -1:
                        taxInfo = "23";
                        LastFiscalTitle = "FS1";
                        break;
                    case -2:
                        taxInfo = "27";
                        LastFiscalTitle = "NS1";
                        break;
                    default:
                        SetLastError($"Alíquota de ISS de {taxPercent.ToString("F2", Culture)}% não cadastrada no ECF.", true);
                        return false;
                }
            }

            if (!RegisterItem(serviceCode, description, unit, taxInfo, quantity, unitValue, discountValue)) return false;

            return base.RegisterService(serviceCode, description, unit, taxPercent, quantity, unitValue, discountValue);
        }

        public override bool ReleaseCheck()
        {
            // Check release, the name-list resets and the check extra text all accept the call and
            // send nothing.
            return true;
        }


        public override bool ResetNonFiscalTitles(List<string> nonFiscalTitles)
        {
            return true;
        }

        public override bool ResetPaymentTypes(List<string> paymentTypes)
        {
            return true;
        }

        public override bool ResetReports(List<string> reports)
        {
            return true;
        }

        public override bool SetCheckAdditionalInfo(string additionalInfo)
        {
            return true;
        }

        public override bool SetCheckConfiguration(string singleCurrency, string multipleCurrency, string checkLocal, string checkCarrier, DateTime checkDate, DateTime depositDate)
        {
            SingleCurrency = singleCurrency;
            MultipleCurrency = multipleCurrency;
            // An empty local or carrier is replaced by a dot, which PrintCheck then sends in place
            // of the text.
            CheckLocal = checkLocal != string.Empty ? checkLocal : ".";
            CheckCarrier = checkCarrier != string.Empty ? checkCarrier : ".";
            CheckDate = checkDate;
            DepositDate = depositDate;

            return true;
        }

        public override bool SetCustomerInfo(string customerCode, string customerName, string customerAddress)
        {
            // Only stored; OpenFiscalReceipt sends these with the next receipt, and nothing in
            // this class clears them afterwards.
            _CustomerCode = customerCode;
            _CustomerName = customerName;
            _CustomerAddress = customerAddress;

            return true;
        }

        public override bool TotalizeReceipt(decimal discountIncrease)
        {
            ClearBuffers();
            AddCommand("F");
            AddCommand(206);

            // Zero or positive sends 1 and negative 3; the amount is in cents over twelve digits,
            // so -5.00 sends 3 and 000000000500.
            AddParameter(discountIncrease >= 0 ? "1" : "3");

            AddParameter(string.Format("{0:000000000000}", Math.Abs(discountIncrease) * 100));

            return ExecuteCommand();
        }

        public override bool XReport(bool skipMessage = false)
        {
            // Paper is checked before ClearBuffers because LowPaper runs its own query on the
            // shared buffers.
            if (LowPaper != TriStateReturn.Fail && LowPaper != TriStateReturn.False)
            {
                if (!SetLastError("A impressora está com pouco papel.", false, true)) return false;
            }

            ClearBuffers();
            AddCommand("F");
            AddCommand(235);

            AddParameter("0");

            if (!ExecuteCommand()) return false;

            return base.XReport(skipMessage);
        }

        public override bool XReport(string fileName)
        {
            ClearBuffers();
            // File output of this report is refused, and the call ends with an error message.
            SetLastError("A impressora Daruma não aceita Leitura X pela interface serial.", true);
            return false;
        }

        public override bool ZReport(DateTime currentDateTime, bool adjustTime = false, bool transmit = true)
        {
            if (LowPaper != TriStateReturn.Fail && LowPaper != TriStateReturn.False)
            {
                // Same low-paper gate as XReport, placed before ClearBuffers for the same reason.
                if (!SetLastError("A impressora está com pouco papel.", false, true)) return false;
            }

            ClearBuffers();
            // The payment receipt counter is captured into _LastPaymentReceiptCounter before the Z
            // report command is sent.
            _LastPaymentReceiptCounter = PaymentReceiptCounter;
            AddCommand("F");
            AddCommand(234);

            // With adjustTime the given date and time are sent as ddMMyyHHmmss; otherwise the
            // command has no parameter.
            if (adjustTime) AddParameter(currentDateTime.ToString("ddMMyyHHmmss"));

            if (!ExecuteCommand()) return false;

            // The base is called with adjustTime and transmit both false, whatever the caller
            // passed.
            return base.ZReport(currentDateTime, false, false);
        }

        public override bool ConfiguraVelocidade(int velocidade)
        {
            // Controle feito de forma distinta em cada modelo da Daruma...
            return true;
        }

        public override DateTime GetZReportFiscalDate(int zReportNumber)
        {
            // Returns the same 1900-01-01 value the date properties use when a query fails.
            return new DateTime(1900, 1, 1);
        }

        public override bool SetAppId(string firstLine, string secondLine)
        {
            ClearBuffers();
            AddCommand("C");
            AddCommand(214);
            // Each text is cut to 42 characters and padded to 42, so both together form one
            // 84-character parameter.
            AddParameter(firstLine.Left(42).PadRight(42) + secondLine.Left(42).PadRight(42));

            return ExecuteCommand();
        }

        #endregion

        #region Propriedades

        public override TriStateReturn ECFOnline
        {
            get
            {
                // Same cable checks and messages as SendCommand.
                if (!_SerialPort.CtsHolding)
                {
                    SetLastError("Erro de comunicação. Verifique se o cabo está conectado na porta serial do computador.", false, false, true);
                    return TriStateReturn.Fail;
                }

                if (!_SerialPort.DsrHolding)
                {
                    SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
                    return TriStateReturn.Fail;
                }


                try
                {
                    // Any exception from the fiscal file check becomes the last error and a Fail
                    // result.
                    FiscalFile.Default.CheckFiscalFile();
                }
                catch (Exception ex)
                {
                    SetLastError(ex.Message, true);
                    return TriStateReturn.Fail;
                }

                // The inquiry is written directly, with no checksum; its bytes are the same 29 and
                // 6 that LowPaper frames through GetCommand.
                List<byte> enqCommand = new List<byte>();
                enqCommand.Add(0x1d);
                enqCommand.Add(0x06);
                _SerialPort.Write(enqCommand.ToArray(), 0, enqCommand.Count);

                // Only the arrival of a reply within WaitCommEvent(5) is tested: the bytes are
                // drained and discarded, and any reply counts as online.
                if (!WaitCommEvent(5))
                {
                    return TriStateReturn.Fail;
                }

                int count = 0;

                do
                {
                    byte[] buffer = new byte[_SerialPort.BytesToRead];
                    count = _SerialPort.Read(buffer, 0, buffer.Length);
                    if (count == 0)
                    {
                        Thread.Sleep(100);
                    }
                }
                while (_SerialPort.BytesToRead > 0 || count > 0);

                return TriStateReturn.True;
            }
        }

        public override TriStateReturn CanCancelReceipt
        {
            // Fixed answers such as this one, and the drawer and document flags below, are
            // returned without a query.
            get { return TriStateReturn.True; }
        }

        public override TriStateReturn FiscalReceiptOpen
        {
            get
            {
                // Register 056 reports the open-document state as one character at index 5: 1 is
                // taken as a fiscal receipt, 2 or 3 as a receipt, 4 as a management report.
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("056");

                if (!ExecuteCommand() || Return.Length < 5) return TriStateReturn.Fail;
                if (Return[5] == '1') return TriStateReturn.True;
                return TriStateReturn.False;
            }
        }

        public override TriStateReturn ReceiptOpen
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("056");

                // Same query as FiscalReceiptOpen; here both 2 and 3 count as open.
                if (!ExecuteCommand() || Return.Length < 5) return TriStateReturn.Fail;
                if (Return[5] == '2' || Return[5] == '3') return TriStateReturn.True;
                return TriStateReturn.False;
            }
        }

        public override TriStateReturn ManagementReportOpen
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("056");

                // Same query again; only 4 counts as open.
                if (!ExecuteCommand() || Return.Length < 5) return TriStateReturn.Fail;
                if (Return[5] == '4') return TriStateReturn.True;
                return TriStateReturn.False;
            }
        }

        public override TriStateReturn CashDrawerClosed
        {
            get { return TriStateReturn.True; }
        }

        public override TriStateReturn DocumentInserted
        {
            get { return TriStateReturn.True; }
        }

        public override DateTime FiscalDate
        {
            get { return _FiscalDate; }
        }

        public override TriStateReturn LowPaper
        {
            get
            {
                ClearBuffers();
                // Lead byte 29 with the single code 6. The status character at index 4 of the
                // reply is tested, and bit 0 or bit 1 set means True: 0x02 gives True, 0x04 gives
                // False.
                _CommandChar = 29;
                AddCommand(6);

                if (!ExecuteCommand() || Return.Length < 5) return TriStateReturn.Fail;
                if ((Return[4] & 1) == 1 || (Return[4] & 2) == 2) return TriStateReturn.True;
                return TriStateReturn.False;
            }
        }

        public override TriStateReturn NoPaper
        {
            get
            {
                // Same query and bit test as LowPaper, with IgnoreDisplayError set while it runs
                // and cleared on both exits.
                IgnoreDisplayError = true;
                ClearBuffers();
                _CommandChar = 29;
                AddCommand(6);

                if (!ExecuteCommand() || Return.Length < 5)
                {
                    IgnoreDisplayError = false;
                    return TriStateReturn.Fail;
                }

                IgnoreDisplayError = false;

                if ((Return[4] & 1) == 1 || (Return[4] & 2) == 2) return TriStateReturn.True;
                return TriStateReturn.False;
            }
        }

        public override DateTime PrinterDateTime
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("066");

                // The reply carries ddMMyyyyHHmmss from index 5; a failed or short reply returns
                // 1900-01-01 rather than throwing.
                if (!ExecuteCommand() || Return.Count() < 19) return new DateTime(1900, 1, 1);

                return DateTime.ParseExact(Return.Substring(5, 14), "ddMMyyyyHHmmss", CultureInfo.CurrentCulture);
            }
        }

        public override string SerialNumber
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("078");

                if (!ExecuteCommand() || Return.Count() < 25) return "";

                // The serial number is the 20 characters after the echo, trimmed; an empty string
                // marks failure.
                return Return.Substring(5, 20).Trim();
            }
        }

        public override DateTime FirmwareDateTime
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("085");

                if (!ExecuteCommand() || Return.Count() < 19) return new DateTime(1900, 1, 1);

                return DateTime.ParseExact(Return.Substring(5, 14), "ddMMyyyyHHmmss", CultureInfo.CurrentCulture);
            }
        }

        public override DateTime LastDocumentDateTime
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("073");

                // On failure 1900-01-01 is built with Convert.ToDateTime under the current
                // culture; day and month are both 01, so their order does not matter.
                if (!ExecuteCommand() || Return.Count() < 19) return Convert.ToDateTime("01/01/1900");

                return DateTime.ParseExact(Return.Substring(5, 14), "ddMMyyyyHHmmss", CultureInfo.CurrentCulture);
            }
        }

        public override DateTime LastZReportDateTime
        {
            // Fixed value; no query is made.
            get { return DateTime.MinValue; }
        }

        public override DateTime UserDateTime
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("093");

                if (!ExecuteCommand() || Return.Count() < 19) return new DateTime(1900, 1, 1);

                // Same register as UserRestartCounter: the date sits at 5 to 18 and the restart
                // count at 23 to 25.
                return DateTime.ParseExact(Return.Substring(5, 14).Trim(), "ddMMyyyyHHmmss", CultureInfo.CurrentCulture);
            }
        }

        public override decimal CancelTotal
        {
            get
            {
                // Cached once non-zero; a zero value, whether real or left by a failed read, makes
                // every access query again.
                if (_CancelTotal == 0)
                {
                    ClearBuffers();
                    AddCommand("R");
                    AddCommand(200);
                    AddParameter("013");

                    if (!ExecuteCommand() || Return.Count() < 18) return 0M;

                    _CancelTotal = decimal.Parse(Return.Substring(5, 13).Trim()) / 100;
                }

                return _CancelTotal;
            }
        }

        public override decimal CancelTotalIss
        {
            get
            {
                // ISS totals are not read from the printer; the backing field is reset to zero and
                // returned, as in the other ISS getters.
                _CancelTotalIss = new decimal();
                return _CancelTotalIss;
            }
        }

        public override decimal DiscountTotal
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("011");

                if (!ExecuteCommand() || Return.Count() < 18) return 0M;

                return decimal.Parse(Return.Substring(5, 13).Trim()) / 100;
            }
        }

        public override decimal DiscountTotalIss
        {
            get
            {
                _DiscountTotalIss = new decimal();
                return _DiscountTotalIss;
            }
        }

        public override decimal GrandTotal
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("001");

                // Each access queries the printer and also refreshes _GrandTotal.
                if (!ExecuteCommand() || Return.Count() < 23) return 0M;

                _GrandTotal = decimal.Parse(Return.Substring(5, 18).Trim()) / 100;
                return _GrandTotal;
            }
        }

        public override decimal IncreaseTotal
        {
            get
            {
                // Cached once non-zero, like CancelTotal. This getter reads register 008, while
                // ReadFiscalInformation fills the same field from register 012; a non-zero value
                // left from there is returned without a query.
                if (_IncreaseTotal == 0)
                {
                    ClearBuffers();
                    AddCommand("R");
                    AddCommand(200);
                    AddParameter("008");

                    if (!ExecuteCommand()) return 0M;

                    _IncreaseTotal = decimal.Parse(Return.Substring(5, 13).Trim()) / 100;
                }

                return _IncreaseTotal;
            }
        }

        public override decimal IncreaseTotalIss
        {
            get
            {
                _IncreaseTotalIss = new decimal();
                return _IncreaseTotalIss;
            }
        }

        public override decimal NonFiscalTotal
        {
            get
            {
                // Adds the first 13-digit amount of register 008 to 19 amounts from register 009,
                // each parsed as a whole number and summed as read, with no division.
                decimal total = 0M;
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("008");

                if (!ExecuteCommand() || Return.Count() < 18) return total;

                total = int.Parse(Return.Substring(5, 13).Trim());


                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("009");

                if (!ExecuteCommand()) return 0M;

                for (int i = 0; i < 19; i++)
                {
                    // Amount i sits at 5 + 13*i, so the last one, i = 18, spans 239 to 251.
                    total += int.Parse(Return.Substring(5 + (13 * i), 13).Trim());
                }

                return total;
            }
        }

        public override decimal SaleTotal
        {
            // GrandTotal queries the printer on each access, while InitialGrandTotal returns the
            // value stored by ReadFiscalInformation.
            get { return GrandTotal - InitialGrandTotal; }
        }

        public override decimal UserGrandTotal
        {
            get { return GrandTotal; }
        }

        public override int FiscalReceiptCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("030");

                // Counters are six digits from index 5; a failed or short reply returns 0.
                if (!ExecuteCommand() || Return.Count() < 11) return 0;

                return int.Parse(Return.Substring(5, 6).Trim());
            }
        }

        public override int ManagementReportCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("033");

                if (!ExecuteCommand() || Return.Count() < 11) return 0;

                return int.Parse(Return.Substring(5, 6).Trim());
            }
        }

        public override int NonFiscalCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("028");

                if (!ExecuteCommand() || Return.Count() < 11) return 0;

                return int.Parse(Return.Substring(5, 6).Trim());
            }
        }

        public override int OperationCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("026");

                if (!ExecuteCommand() || Return.Count() < 11) return 0;

                return int.Parse(Return.Substring(5, 6).Trim());
            }
        }

        public override int PaymentReceiptCounter
        {
            get
            {
                // Four digits from index 5, unlike the six-digit counters above.
                AddCommand("R");
                AddCommand(200);
                AddParameter("045");

                if (!ExecuteCommand() || Return.Count() < 11) return 0;

                return int.Parse(Return.Substring(5, 4).Trim());
            }
        }

        public override byte PrinterID
        {
            get
            {
                // Cached once non-zero; ReadFiscalInformation also fills this field.
                if (_PrinterID == 0)
                {
                    ClearBuffers();
                    AddCommand("R");
                    AddCommand(200);
                    AddParameter("107");

                    if (!ExecuteCommand() || Return.Count() < 8) return 0;

                    _PrinterID = byte.Parse(Return.Substring(5, 3).Trim());
                }

                return _PrinterID;
            }
        }

        public override int RestartCounter
        {
            get
            {
                if (_RestartCounter == 0)
                {
                    ClearBuffers();
                    AddCommand("R");
                    AddCommand(200);
                    AddParameter("023");

                    if (!ExecuteCommand() || Return.Count() < 8) return 0;

                    _RestartCounter = int.Parse(Return.Substring(5, 3).Trim());
                }

                return _RestartCounter;
            }
        }

        public override int UserNumber
        {
            get
            {
                AddCommand("R");
                AddCommand(200);
                AddParameter("094");

                // Two digits from index 5.
                if (!ExecuteCommand() || Return.Count() < 7) return 0;

                return int.Parse(Return.Substring(5, 2).Trim());
            }
        }

        public override int UserRestartCounter
        {
            get
            {
                AddCommand("R");
                AddCommand(200);
                AddParameter("093");

                if (!ExecuteCommand() || Return.Count() < 26) return 0;

                // Read from index 23, past the 14-character date that UserDateTime takes from the
                // same register.
                return int.Parse(Return.Substring(23, 3).Trim());
            }
        }

        public override int ZReportCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("024");

                if (!ExecuteCommand() || Return.Count() < 9) return 0;

                // Stores the raw count, replacing the value plus one that ReadFiscalInformation
                // put in _ZReportCounter.
                _ZReportCounter = int.Parse(Return.Substring(5, 4).Trim());

                return _ZReportCounter;
            }
        }

        public override DateTime LastFiscalDate
        {
            get
            {
                // Read once; MinValue means not yet loaded, and a failed query returns 1900-01-01
                // and leaves the field unloaded.
                if (_LastFiscalDate == DateTime.MinValue)
                {
                    ClearBuffers();
                    AddCommand("R");
                    AddCommand(200);
                    AddParameter("140");

                    if (!ExecuteCommand() || Return.Count() < 19) return new DateTime(1900, 1, 1);

                    // The reply must be at least 19 long, but only the eight date characters from
                    // index 5 are parsed.
                    _LastFiscalDate = DateTime.ParseExact(Return.Substring(5, 8), "ddMMyyyy", CultureInfo.CurrentCulture);
                }

                return _LastFiscalDate;
            }
        }

        public override decimal LastSaleTotal
        {
            get { return 0M; }
        }

        public override string FirmwareVersion
        {
            get
            {
                ClearBuffers();
                AddCommand("R");
                AddCommand(200);
                AddParameter("084");

                if (!ExecuteCommand() || Return.Count() < 11) return "";

                // Six characters from index 5, trimmed; an empty string marks failure.
                return Return.Substring(5, 6).Trim();
            }
        }

        public override decimal InitialGrandTotal
        {
            // These three values come from ReadFiscalInformation and are returned without a query.
            get { return _InitialGrandTotal; }
        }

        public override int InitialOperation
        {
            get { return _InitialOperation; }
        }

        public override int FinalOperation
        {
            get { return _FinalOperation; }
        }

        public override DocumentTypeName PrintingDocument
        {
            // Fixed answers: no document type or printer status is read from the printer.
            get { return DocumentTypeName.Indefinido; }
        }

        public override PrinterStatus PrinterState
        {
            get { return PrinterStatus.SemStatus; }
        }

        public override decimal NonFiscalCancelTotal
        {
            // Non-fiscal cancel, discount and increase totals and the cancel counters are reported
            // as zero without a query.
            get { return 0M; }
        }

        public override int FiscalCancelTotal
        {
            get { return 0; }
        }

        public override decimal NonFiscalDiscountTotal
        {
            get { return 0M; }
        }

        public override decimal NonFiscalIncreaseTotal
        {
            get { return 0M; }
        }

        public override int NonFiscalCancelCounterTotal
        {
            get { return 0; }
        }
        #endregion //Propriedades

        #region metodos auxiliares
        protected override bool VerifyReturn(bool verifyState = false)
        {
            // Bytes before the first ':' (0x3a) are dropped, so a reply with leading noise is
            // realigned to start at ':'; with no ':' at all the reply is rejected. An empty reply
            // skips this step.
            if (ReturnBytes.Count() > 0 && ReturnBytes[0] != ':')
            {
                List<byte> listReturnBytes = ReturnBytes.ToList();

                if (listReturnBytes.IndexOf(0x3a) < 0)
                {
                    SetLastError("Erro ao receber a resposta do ECF. Caractere : não encontrado.", true);
                    return false;
                }

                listReturnBytes.RemoveRange(0, listReturnBytes.IndexOf(0x3a));
                ReturnBytes = listReturnBytes.ToArray();
            }

            // The last character of Commands is the command code; with nothing queued there is
            // nothing to check.
            int indexCommand = Commands.Length - 1;

            if (indexCommand < 0) return true;

            // Query replies, R with 200 or 201, are checked by echo: the byte after ':' must equal
            // the command code and the next three characters must equal the first three parameter
            // characters, such as 056. That fixed header is why query data in this class is read
            // from index 5.
            if (indexCommand > 0 && Commands[indexCommand - 1].ToString() == "R" && (Commands[indexCommand] == 200 || Commands[indexCommand] == 201))
            {
                // A code mismatch fails without setting an error message.
                if (ReturnBytes[1] != Commands[indexCommand]) return false;

                if (Return.Substring(2, 3) != Parameters.Substring(0, 3))
                {
                    SetLastError("Erro ao consultar informações do ECF. O retorno difere do parâmetro solicitado.", true);
                    return false;
                }

                return true;
            }
            else
            {
                // Other replies carry a three-digit status at indices 3 to 5: 000 is success, a
                // listed code sets its message, and an unlisted code such as 200 sets LastError
                // directly to "200 - Erro indefinido.". Any non-zero status returns false.
                switch (int.Parse(Return.Substring(3, 3)))
                {
                    case 0: return true;
                    case 1: SetLastError("ECF com falha mecânica.", true); break;
                    case 2: SetLastError("MF não conectada.", true); break;
                    case 3: SetLastError("MFDE não conectada.", true); break;
                    case 4: SetLastError("MFDE esgotada.", true); break;
                    case 5: SetLastError("Erro na comunicação com a MF.", true); break;
                    case 6: SetLastError("Erro na comunicação com a MFDE.", true); break;
                    case 7: SetLastError("MF não inicializada.", true); break;
                    case 8: SetLastError("MFDE não inicializada.", true); break;
                    case 9: SetLastError("MFDE já inicializada.", true); break;
                    case 10: SetLastError("MFDE foi substituída.", true); break;
                    case 11: SetLastError("MFDE já cadastrada.", true); break;
                    case 12: SetLastError("Erro na inicialização da MFDE.", true); break;
                    case 13: SetLastError("Faltam parâmetros de inicialização na MF.", true); break;
                    case 14: SetLastError("Comando não suportado.", true); break;
                    case 15: SetLastError("Superaquecimento da cabeça de impressão.", true); break;
                    case 16: SetLastError("Perda de dados da MT.", true); break;
                    case 17: SetLastError("Operação habilitada apenas em MIT.", true); break;
                    case 18: SetLastError("Operação habilitada apenas em modo fiscal.", true); break;
                    case 19: SetLastError("Data inexistente.", true); break;
                    case 20: SetLastError("Data inferior ao do último documento.", true); break;
                    case 21: SetLastError("Intervalo inconsistente.", true); break;
                    case 22: SetLastError("Não existem dados.", true); break;
                    case 23: SetLastError("Clichê de formato inválido.", true); break;
                    case 24: SetLastError("Erro no verificador da comunicação.", true); break;
                    case 25: SetLastError("Senha incorreta.", true); break;
                    case 26: SetLastError("Número de decimais para quantidade inválido.", true); break;
                    case 27: SetLastError("Número de decimais para valor unitário inválido.", true); break;
                    case 28: SetLastError("Tipo de impressão de FD inválido.", true); break;
                    case 29: SetLastError("Caracter não estampável.", true); break;
                    case 30: SetLastError("Caracter não estampável ou em branco.", true); break;
                    case 31: SetLastError("Caracteres não podem ser repetidos.", true); break;
                    case 32: SetLastError("Limite de itens atingido.", true); break;
                    case 33: SetLastError("Todos os totalizadores fiscais já estão programados.", true); break;
                    case 34: SetLastError("Totalizador fiscal já programado.", true); break;
                    case 35: SetLastError("Todos os totalizadores não fiscais já estão programados.", true); break;
                    case 36: SetLastError("Totalizador não fiscal já programado.", true); break;
                    case 37: SetLastError("Todos os relatórios gerenciais já estão programados.", true); break;
                    case 38: SetLastError("Relatório gerencial já programado.", true); break;
                    case 39: SetLastError("Meio de pagamento já programado.", true); break;
                    case 40: SetLastError("Índice inválido.", true); break;
                    case 41: SetLastError("Índice do meio de pagamento inválido.", true); break;
                    case 42: SetLastError("Erro gravando número de decimais na MF.", true); break;
                    case 43: SetLastError("Erro gravando moeda na MF.", true); break;
                    case 44: SetLastError("Erro gravando símbolos de decodificação do GT na MF.", true); break;
                    case 45: SetLastError("Erro gravando número de fabricação da MFDE na MF.", true); break;
                    case 46: SetLastError("Erro gravando usuário na MF.", true); break;
                    case 47: SetLastError("Erro gravando GT do usuário anterior na MF.", true); break;
                    case 48: SetLastError("Erro gravando registro de marcação na MF.", true); break;
                    case 49: SetLastError("Erro gravando CRO na MF.", true); break;
                    case 50: SetLastError("Erro gravando impressão de FD na MF.", true); break;
                    case 51: SetLastError("Campo em branco ou zero não permitido.", true); break;
                    case 52: SetLastError("Campo reservado a gravação da moeda na MF esgotado.", true); break;
                    case 53: SetLastError("Campo reservado a gravação da tabela de GT na MF esgotado.", true); break;
                    case 54: SetLastError("Campo reservado a gravação do NS da MFDE na MF esgotado.", true); break;
                    case 55: SetLastError("Campo reservado a gravação de usuário na MF esgotado.", true); break;
                    case 56: SetLastError("CNPJ inválido.", true); break;
                    case 57: SetLastError("CRZ e CRO em zero.", true); break;
                    case 58: SetLastError("Intervalo invertido.", true); break;
                    case 59: SetLastError("Utilize apenas 0 ou 1.", true); break;
                    case 60: SetLastError("Configuração permitida apenas imediatamente a RZ.", true); break;
                    case 61: SetLastError("Símbolo gráfico inválido.", true); break;
                    case 62: SetLastError("Falta pelo menos 1 campo no nome da moeda para cheque.", true); break;
                    case 63: SetLastError("Código supera o valor 255.", true); break;
                    case 64: SetLastError("Utilize valores entre 25 e 80.", true); break;
                    case 65: SetLastError("Utilize valores entre 1 e 15.", true); break;
                    case 66: SetLastError("Utilize valores entre 0 e 7250.", true); break;
                    case 67: SetLastError("Data informada não coincide com a data do ECF.", true); break;
                    case 68: SetLastError("Deve ajustar o relógio ( utilize o comando [FS] M <200> ).", true); break;
                    case 69: SetLastError("Erro ao ajustar o relógio.", true); break;
                    case 70: SetLastError("Capacidade da MF esgotada.", true); break;
                    case 71: SetLastError("Versão do SB gravado na MF incorreta.", true); break;
                    case 72: SetLastError("Fim do papel.", true); break;
                    case 73: SetLastError("Nenhum usuário programado.", true); break;
                    case 74: SetLastError("Utilize apenas dígitos numéricos.", true); break;
                    case 75: SetLastError("Campo não pode estar em zero.", true); break;
                    case 76: SetLastError("Campo não pode estar em branco.", true); break;
                    case 77: SetLastError("Valor da operação não pode ser zero.", true); break;
                    case 78: SetLastError("CF aberto.", true); break;
                    case 79: SetLastError("CNF aberto.", true); break;
                    case 80: SetLastError("CCD aberto.", true); break;
                    case 81: SetLastError("RG aberto.", true); break;
                    case 82: SetLastError("CF não aberto.", true); break;
                    case 83: SetLastError("CNF não aberto.", true); break;
                    case 84: SetLastError("CCD não aberto.", true); break;
                    case 85: SetLastError("RG não aberto.", true); break;
                    case 86: SetLastError("CCD ou RG não aberto.", true); break;
                    case 87: SetLastError("Documento já totalizado.", true); break;
                    case 88: SetLastError("RZ do movimento anterior pendente.", true); break;
                    case 89: SetLastError("Já emitiu RZ de hoje.", true); break;
                    case 90: SetLastError("Totalizador sem alíquota programada.", true); break;
                    case 91: SetLastError("Campo de código ausente.", true); break;
                    case 92: SetLastError("Campo de descrição ausente.", true); break;
                    case 93: SetLastError("VU ou quantidade em zero.", true); break;
                    case 94: SetLastError("Item ainda não vendido.", true); break;
                    case 95: SetLastError("Desconto ou acréscimo não pode ser zero.", true); break;
                    case 96: SetLastError("Item já possui desconto ou acréscimo.", true); break;
                    case 97: SetLastError("Item cancelado.", true); break;
                    case 98: SetLastError("Operação inibida por configuração.", true); break;
                    case 99: SetLastError("Opção não suportada.", true); break;
                    case 100: SetLastError("Desconto ou acréscimo supera valor bruto.", true); break;
                    case 101: SetLastError("Desconto ou acréscimo final de valor zero.", true); break;
                    case 102: SetLastError("Valor bruto zero.", true); break;
                    case 103: SetLastError("Overflow no valor do item.", true); break;
                    case 104: SetLastError("Overflow no valor do desconto ou acréscimo.", true); break;
                    case 105: SetLastError("Overflow na capacidade do documento.", true); break;
                    case 106: SetLastError("Overflow na capacidade do totalizador.", true); break;
                    case 107: SetLastError("Item não possui desconto.", true); break;
                    case 108: SetLastError("Item já possui desconto.", true); break;
                    case 109: SetLastError("Quantidade possui mais de 2 decimais.", true); break;
                    case 110: SetLastError("Valor unitário possui mais de 2 decimais.", true); break;
                    case 111: SetLastError("Quantidade a cancelar deve ser inferior a total.", true); break;
                    case 112: SetLastError("Campo de descrição deste item não mais presente na MT.", true); break;
                    case 113: SetLastError("Subtotal não possui desconto ou acréscimo.", true); break;
                    case 114: SetLastError("Não em fase de totalização.", true); break;
                    case 115: SetLastError("Não em fase de antendimento ou totalização.", true); break;
                    case 116: SetLastError("Mais de 1 desconto ou acréscimo não permitido.", true); break;
                    case 117: SetLastError("Valor do desconto ou acréscimo supera subtotal.", true); break;
                    case 118: SetLastError("Meio de pagamento não programado.", true); break;
                    case 119: SetLastError("Não em fase de pagamento ou totalização.", true); break;
                    case 120: SetLastError("Não em fase de finalização de documento.", true); break;
                    case 121: SetLastError("Já emitiu mais CCDs que poderia estornar.", true); break;
                    case 122: SetLastError("Último documento não é cancelável.", true); break;
                    case 123: SetLastError("Estorne CCDs.", true); break;
                    case 124: SetLastError("Último documento não foi CF.", true); break;
                    case 125: SetLastError("Último documento não foi CNF.", true); break;
                    case 126: SetLastError("Não pode cancelar.", true); break;
                    case 127: SetLastError("Pagamento não mais na MT.", true); break;
                    case 128: SetLastError("Já emitiu CCD deste pagamento.", true); break;
                    case 129: SetLastError("RG não programado.", true); break;
                    case 130: SetLastError("CNF não programado.", true); break;
                    case 131: SetLastError("Cópia não disponível.", true); break;
                    case 132: SetLastError("Já emitiu segunda via.", true); break;
                    case 133: SetLastError("Já emitiu reimpressão.", true); break;
                    case 134: SetLastError("Informações sobre o pagamento não disponíveis.", true); break;
                    case 135: SetLastError("Já emitiu todas as parcelas.", true); break;
                    case 136: SetLastError("Parcelamento somente na seqüência.", true); break;
                    case 137: SetLastError("CCD não encontrado.", true); break;
                    case 138: SetLastError("Não pode utilizar SANGRIA ou SUPRIMENTO.", true); break;
                    case 139: SetLastError("Pagamento não admite CCD.", true); break;
                    // This is the text OpenPaymentReceipt searches LastError for when deciding
                    // whether to retry.
                    case 140: SetLastError("Relógio inoperante.", true); break;
                    case 141: SetLastError("Usuário sem CNPJ.", true); break;
                    case 142: SetLastError("Usuário sem IM.", true); break;
                    case 143: SetLastError("Não se passou 1 hora após o fechamento do último documento / Tentando entrar em HV quando já se está em HV, ou vice-versa.", true); break;
                    case 144: SetLastError("ECF OFF LINE.", true); break;
                    case 145: SetLastError("Documento em emissão.", true); break;
                    case 146: SetLastError("COO não coincide.", true); break;
                    case 147: SetLastError("Erro na autenticação.", true); break;
                    case 148: SetLastError("Erro na impressão de cheque.", true); break;
                    case 149: SetLastError("Data não pertence ao século XXI.", true); break;
                    case 150: SetLastError("Usuário já programado.", true); break;
                    case 151: SetLastError("Descrição do pagamento já utilizada.", true); break;
                    case 152: SetLastError("Descrição do totalizador já utilizada.", true); break;
                    case 153: SetLastError("Descrição do RG já utilizada.", true); break;
                    case 154: SetLastError("Já tem desconto após acréscimo (ou vice versa).", true); break;
                    case 155: SetLastError("Já programou 15 totalizadores para ICMS.", true); break;
                    case 156: SetLastError("Já programou 15 totalizadores para ISS.", true); break;
                    case 157: SetLastError("MFDE com problemas.", true); break;
                    case 158: SetLastError("Razão social excede 48 caracteres.", true); break;
                    case 159: SetLastError("Nome fantasia excede 48 caracteres.", true); break;
                    case 160: SetLastError("Endereço excede 120 caracteres.", true); break;
                    case 161: SetLastError("Identificação do programa aplicativo ausente.", true); break;
                    case 162: SetLastError("Valor de desconto supera valor acumulado em totalizador.", true); break;
                    case 163: SetLastError("Número de parcelas supera 24.", true); break;
                    case 164: SetLastError("MFDE não cadastrada.", true); break;
                    case 165: SetLastError("Atingido limite de impressão de Fita-Detalhe.", true); break;
                    case 166: SetLastError("Meio de pagamento estornado é igual ao efetivado.", true); break;
                    case 301: SetLastError("CFBP não habilitado.", true); break;
                    case 302: SetLastError("Modalidade de transporte inválida.", true); break;
                    case 303: SetLastError("Categoria de transporte inválida.", true); break;
                    case 304: SetLastError("UF do destino não é compatível com a categoria selecionada.", true); break;
                    case 305: SetLastError("Operação disponível apenas em CF genérico ( não CFBP ).", true); break;
                    default: LastError = string.Format("{0} - {1}", int.Parse(Return.Substring(3, 3)), "Erro indefinido."); break;
                }
                return false;
            }
        }

        public override bool GenerateTypeEData(string mfdFile, string fileName, DateTime startDate, DateTime finishDate, string storeName, string storeAddress)
        {
            // Accepted without producing any data, like SendApplicationIdentification below.
            return true;
        }

        public override bool SendApplicationIdentification(string name)
        {
            return true;
        }
        #endregion
    }
}
