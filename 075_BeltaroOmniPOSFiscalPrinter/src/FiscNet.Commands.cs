/*
 * Implements a fiscal printer's operations by sending text commands over a serial port and reading
 * named values back from the replies. Each operation clears the buffers, sets a command name with
 * AddCommand and name=value parameters with AddParameter, then calls ExecuteCommand, so these
 * steps must run in that order for each command. GetCommand wraps the pending Commands and
 * Parameters text in a frame. SendCommand writes a frame to _SerialPort, collects the reply into
 * ReturnBytes and passes it to VerifyReturn. Multi-step operations chain commands and stop at the
 * first failure, and text readings are pulled back in chunks with repeated LeImpressao commands.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using Beltaro.OmniPOS.Model;

namespace Beltaro.OmniPOS.FiscalPrinter
{
  public partial class FiscNet : FiscalPrinterBase
  {
    /// <summary>
    /// Builds the frame '{', sequence number as text, ';', command, the parameters or a lone ';',
    /// ';', length as text, '}'. The length counts every byte after the opening brace up to the
    /// last ';'. For example, with _Sequence 7, Commands "CortaPapel" and no parameters, the bytes
    /// before the length number to 15, the length is "14", and the frame is "{7;CortaPapel;;14}".
    /// </summary>
    protected override List<byte> GetCommand()
    {
      // With no command pending there is nothing to frame, and SendCommand treats the null as
      // success without writing anything.
      if (this.Commands == string.Empty)
        return null;
      List<byte> frame = new List<byte>();
      frame.Add((byte) 123);
      // The number is taken before the increment, so this frame carries the old value. The counter
      // wraps to 0 on reaching 255, so the sent numbers run from 0 to 254.
      string sequenceText = this._Sequence.ToString();
      ++this._Sequence;
      if (this._Sequence == byte.MaxValue)
        this._Sequence = 0;
      foreach (byte sequenceByte in sequenceText)
        frame.Add(sequenceByte);
      frame.Add((byte) 59);
      // Each character of the command and parameter text is cast to a byte, keeping only its low
      // byte.
      foreach (byte commandByte in this.Commands)
        frame.Add(commandByte);
      if (this.Parameters.Length > 0)
      {
        foreach (byte parameterByte in this.Parameters)
          frame.Add(parameterByte);
      }
      else
        frame.Add((byte) 59);
      frame.Add((byte) 59);
      // Count minus one leaves out the opening brace. The length is computed before its own digits
      // and the closing brace are added, so neither is counted.
      string lengthText = (frame.Count - 1).ToString();
      byte[] lengthBytes = Encoding.Default.GetBytes(lengthText);
      foreach (byte lengthByte in lengthBytes)
        frame.Add(lengthByte);
      frame.Add((byte) 125);
      return frame;
    }

    /// <summary>
    /// Returns true for a null frame. Before writing, it returns false with an error set when
    /// either modem line is low: CTS is checked first, for the cable at the computer's port, then
    /// DSR, for the printer being on and connected.
    /// </summary>
    protected override bool SendCommand(List<byte> command)
    {
      if (command == null)
        return true;
      if (!this._SerialPort.CtsHolding)
      {
        this.SetLastError("Erro de comunicação. Verifique se o cabo está conectado na porta serial do computador.", false, false, true);
        return false;
      }
      if (!this._SerialPort.DsrHolding)
      {
        this.SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
        return false;
      }
      // Both buffers are emptied so that bytes left over from an earlier exchange do not mix into
      // this reply.
      this._SerialPort.DiscardInBuffer();
      this._SerialPort.DiscardOutBuffer();
      this._SerialPort.Write(command.ToArray(), 0, command.Count);
      // Reading starts only after WaitCommEvent succeeds. Otherwise the method returns false and
      // ReturnBytes keeps its earlier value.
      if (!this.WaitCommEvent(120))
        return false;
      int length = 0;
      this.ReturnBytes = null;
      List<byte> reply = new List<byte>();
      bool moreToRead;
      // Reads whatever has arrived, pausing 100 ms after a read that got nothing. The loop goes on
      // while bytes are pending or the last read got any. So after the reply stops, one more empty
      // pass and its pause run before the loop ends.
      do
      {
        try
        {
          byte[] buffer = new byte[this._SerialPort.BytesToRead];
          length = this._SerialPort.Read(buffer, 0, buffer.Length);
          reply.AddRange(buffer);
        }
        catch
        {
        }
        if (length == 0)
          Thread.Sleep(100);
        moreToRead = this._SerialPort.BytesToRead > 0 || length > 0;
      }
      while (moreToRead);
      this.ReturnBytes = reply.ToArray();
      return this.VerifyReturn(false);
    }

    public override bool SetItemDiscount(int itemNumber, Decimal itemDiscount)
    {
      return true;
    }

    /// <summary>
    /// The first character picks the type: '+' sends TipoNaoFiscal=T and anything else sends F. The
    /// name starts at the third character and is cut to 19 characters, so "+ SANGRIA" defines
    /// "SANGRIA" with type T. The text needs at least two characters for Substring to accept it.
    /// </summary>
    public override bool AddNonFiscalTitle(string nonFiscalTitle)
    {
      this.ClearBuffers();
      this.AddCommand("DefineNaoFiscal");
      this.AddParameter(string.Format("NomeNaoFiscal=\"{0}\"", nonFiscalTitle.Substring(2, Math.Min(19, nonFiscalTitle.Length - 2))));
      this.AddParameter(nonFiscalTitle.Substring(0, 1) == "+" ? "TipoNaoFiscal=T" : "TipoNaoFiscal=F");
      return this.ExecuteCommand();
    }

    public override bool AddPaymentType(string paymentType)
    {
      this.ClearBuffers();
      this.AddCommand("DefineMeioPagamento");
      // Names are cut to 16 characters. Every payment type defined here is sent with
      // PermiteVinculado=T.
      this.AddParameter(string.Format("NomeMeioPagamento=\"{0}\"", paymentType.Substring(0, Math.Min(16, paymentType.Length))));
      this.AddParameter("PermiteVinculado=T");
      return this.ExecuteCommand();
    }

    public override bool AddTax(Decimal taxPercent, short taxType)
    {
      this.ClearBuffers();
      this.AddCommand("DefineAliquota");
      // A taxType of 0 sends AliquotaICMS=T and any other value sends F.
      this.AddParameter(taxType == 0 ? "AliquotaICMS=T" : "AliquotaICMS=F");
      // The percent goes out with two decimals and no separator: 18 becomes "1800" and 7.5 becomes
      // "750".
      this.AddParameter(string.Format("PercentualAliquota={0}", taxPercent.ToString("F2", CultureInfo.InvariantCulture), CultureInfo.CurrentCulture).Replace(".", ""));
      return this.ExecuteCommand();
    }

    public override bool CancelFiscalItem(int itemNumber)
    {
      this.ClearBuffers();
      this.AddCommand("CancelaItemFiscal");
      this.AddParameter(string.Format("NumeroItem={0}", itemNumber.ToString()));
      return this.ExecuteCommand();
    }

    /// <summary>
    /// Cancels the receipt and then feeds paper by _PaperEject. The base method runs only if both
    /// commands succeed, and it is always passed coo 0.
    /// </summary>
    public override bool CancelFiscalReceipt(bool isOpen = false, int coo = 0)
    {
      this.ClearBuffers();
      this.AddCommand("CancelaCupom");
      if (!this.ExecuteCommand())
        return false;
      this.ClearBuffers();
      this.AddCommand("AvancaPapel");
      this.AddParameter(this._PaperEject);
      if (!this.ExecuteCommand())
        return false;
      return base.CancelFiscalReceipt(isOpen, 0);
    }

    /// <summary>
    /// Same two printer steps as CancelFiscalReceipt. The base method is given a null coo whatever
    /// was passed.
    /// </summary>
    public override bool CancelNonFiscalReceipt(bool isOpen = false, int? coo = null)
    {
      this.ClearBuffers();
      this.AddCommand("CancelaCupom");
      if (!this.ExecuteCommand())
        return false;
      this.ClearBuffers();
      this.AddCommand("AvancaPapel");
      this.AddParameter(this._PaperEject);
      if (!this.ExecuteCommand())
        return false;
      return base.CancelNonFiscalReceipt(isOpen, new int?());
    }

    public override bool ChangeDaylightTime(bool enableStatus)
    {
      this.ClearBuffers();
      this.AddCommand("AcertaHorarioVerao");
      // EntradaHV=1 is sent when enableStatus is true, and 0 otherwise.
      this.AddParameter(enableStatus ? "EntradaHV=1" : "EntradaHV=0");
      return this.ExecuteCommand();
    }

    public override bool CheckDaylightTime(ref bool daylightTimeEnabled)
    {
      this.ClearBuffers();
      this.AddCommand("AcertaHorarioVerao");
      this.AddParameter(daylightTimeEnabled ? "EntradaHV=1" : "EntradaHV=0");
      return this.ExecuteCommand();
    }

    public override bool CloseFiscalReceipt(List<string> receiptLines, string codigobarras = null)
    {
      string fiscalReceiptText = this.GetFiscalReceiptText(receiptLines);
      return true;
    }

    /// <summary>
    /// Paper is fed only after EncerraDocumento succeeds. The result is that of the feed.
    /// </summary>
    public override bool CloseManagementReport()
    {
      this.ClearBuffers();
      this.AddCommand("EncerraDocumento");
      if (!this.ExecuteCommand())
        return false;
      this.ClearBuffers();
      this.AddCommand("AvancaPapel");
      this.AddParameter(this._PaperEject);
      return this.ExecuteCommand();
    }

    /// <summary>
    /// Same sequence as CloseManagementReport: end the document, then feed paper by _PaperEject.
    /// </summary>
    public override bool CloseReceipt()
    {
      this.ClearBuffers();
      this.AddCommand("EncerraDocumento");
      if (!this.ExecuteCommand())
        return false;
      this.ClearBuffers();
      this.AddCommand("AvancaPapel");
      this.AddParameter(this._PaperEject);
      return this.ExecuteCommand();
    }

    public override bool CutPaper()
    {
      this.ClearBuffers();
      this.AddCommand("CortaPapel");
      this.AddParameter("TipoCorte=0");
      return this.ExecuteCommand();
    }

    /// <summary>
    /// Queries non-fiscal codes 0 to 14 in order. Any failed query returns false and leaves the
    /// lists holding only the names read so far.
    /// </summary>
    public override bool LoadNonFiscalTitles(bool loadValues = false)
    {
      this.NonFiscalTitles.Clear();
      this.NonFiscalValues.Clear();
      this.NonFiscalCounters.Clear();
      string title = "";
      for (int index = 0; index < 15; ++index)
      {
        this.ClearBuffers();
        this.AddCommand("LeNaoFiscal");
        this.AddParameter("CodNaoFiscal=" + index.ToString());
        if (!this.ExecuteCommand())
          return false;
        // The code and type sign are joined in front of the name and then cut off again, so only
        // the name is kept. For code 3, type true and name "SANGRIA", "3+SANGRIA" becomes
        // "SANGRIA"; for code 10, "10-X" becomes "X".
        title = string.Format("{0}{1}{2}", index, this.GetBoolean("TipoNaoFiscal") ? "+" : "-", this.GetString("NomeNaoFiscal"));
        title = title.Substring(index.ToString().Length + 1);
        // Empty names are skipped, so a position in NonFiscalTitles need not equal the printer's
        // code once a slot is empty.
        if (title != string.Empty)
          this.NonFiscalTitles.Add(title);
      }
      if (loadValues)
      {
        // Fifteen zero values and counters are added whatever number of titles was found.
        for (int index = 0; index < 15; ++index)
        {
          this.NonFiscalValues.Add(Decimal.Zero);
          this.NonFiscalCounters.Add(0);
        }
      }
      return true;
    }

    /// <summary>
    /// PaymentTypes always starts with a fixed cash entry. With loadValues it is followed by a
    /// PaymentValues list that runs parallel to PaymentTypes; without it, PaymentValues holds a
    /// single zero.
    /// </summary>
    public override bool LoadPaymentTypes(bool loadValues = false)
    {
      string cashEntry = "-2, DINHEIRO";
      this.PaymentTypes.Clear();
      this.PaymentTypes.Add(cashEntry);
      Decimal dayTotal = new Decimal();
      if (loadValues)
      {
        if (!this.ReadDecimal("TotalDiaDinheiro", ref dayTotal))
          return false;
        this.PaymentValues.Clear();
        this.PaymentValues.Add(dayTotal);
      }
      else
      {
        this.PaymentValues.Clear();
        this.PaymentValues.Add(Decimal.Zero);
      }
      // IgnoreReturn is set while codes 0 to 14 are queried, and a failed query just moves to the
      // next code. It is set back to false on both exits below.
      this.IgnoreReturn = true;
      for (int index = 0; index < 15; ++index)
      {
        this.ClearBuffers();
        this.AddCommand("LeMeioPagamento");
        this.AddParameter(string.Format("CodMeioPagamentoProgram={0}", index.ToString()));
        if (!this.ExecuteCommand())
          continue;
        // Entries are "code,NAME" in upper case with outer spaces trimmed, such as "4,CARTAO" for
        // code 4. Unlike the cash entry, they have no space after the comma.
        string upper = string.Format("{0},{1}", index, this.GetString("NomeMeioPagamento")).Trim().ToUpper();
        // Drops the code and comma so that only slots with a name are kept.
        if (upper.Substring(index.ToString().Length + 1) != string.Empty)
        {
          this.PaymentTypes.Add(upper);
          if (loadValues)
          {
            // The day total is read only for named slots, which keeps PaymentValues aligned with
            // PaymentTypes.
            if (!this.ReadDecimal(string.Format("TotalDiaMeioPagamento{0}", index), ref dayTotal))
            {
              this.IgnoreReturn = false;
              return false;
            }
            this.PaymentValues.Add(dayTotal);
          }
        }
      }
      this.IgnoreReturn = false;
      return true;
    }

    /// <summary>
    /// Unlike the non-fiscal titles, all 20 names are added, empty ones included, so a position in
    /// Reports equals the printer's code. Names are upper-cased and stripped of diacritics. A
    /// failed query returns false with the list partly filled.
    /// </summary>
    public override bool LoadManagementReports(bool loadValues = false)
    {
      this.Reports.Clear();
      this.ReportsCounters.Clear();
      for (int index = 0; index < 20; ++index)
      {
        this.ClearBuffers();
        this.AddCommand("LeGerencial");
        this.AddParameter(string.Format("CodGerencial={0}", index.ToString()));
        if (!this.ExecuteCommand())
          return false;
        this.Reports.Add(this.RemoveDiacritics(this.GetString("NomeGerencial").Trim().ToUpper()));
      }
      if (loadValues)
      {
        for (int index = 0; index < 20; ++index)
          this.ReportsCounters.Add(0);
      }
      return true;
    }

    /// <summary>
    /// Refuses values of zero or less, and refuses payment types that GetPaymentTypeIndexString
    /// cannot resolve.
    /// </summary>
    public override bool NonFiscalReceipt(Decimal value, string title, string paymentType)
    {
      if (value <= Decimal.Zero)
      {
        this.SetLastError("O valor deve ser maior que zero.", true, false, false);
        return false;
      }
      int nonFiscalIndex = this.GetNonFiscalIndex(title);
      if (nonFiscalIndex < 0)
      {
        if (this.GetPaymentTypeIndexString(paymentType) == string.Empty)
          this.GetPaymentTypeIndexString("Dinheiro");
        this.ClearBuffers();
        this.AddCommand("AbreCupomNaoFiscal");
        this.AddParameter(string.Format("CodNaoFiscal={0}", this.GetNonFiscalIndex(title).ToString()));
        this.AddParameter(string.Format("Valor={0}", value.ToString("F2", CultureInfo.InvariantCulture).Replace(".", ""), CultureInfo.CurrentCulture));
        if (!this.ExecuteCommand())
          return false;
        this.RegisterPayment(paymentType, value);
        this.CloseReceipt();
      }
      if (this.GetPaymentTypeIndexString(paymentType) == string.Empty)
        return false;
      // The main path opens the receipt, emits one item with the title's code and the value in
      // cents (12.5 becomes "1250"), then registers the payment and closes. CloseReceipt also
      // feeds paper.
      this.ClearBuffers();
      this.AddCommand("AbreCupomNaoFiscal");
      if (!this.ExecuteCommand())
        return false;
      this.ClearBuffers();
      this.AddCommand("EmiteItemNaoFiscal");
      this.AddParameter(string.Format("CodNaoFiscal={0}", nonFiscalIndex));
      this.AddParameter(string.Format("Valor={0}", value.ToString("F2", CultureInfo.InvariantCulture), CultureInfo.CurrentCulture).Replace(".", ""));
      // If the item is refused, the open receipt is cancelled before returning false.
      if (!this.ExecuteCommand())
      {
        this.CancelFiscalReceipt(false, 0);
        return false;
      }
      this.RegisterPayment(paymentType, value);
      return this.CloseReceipt();
    }

    /// <summary>
    /// AliquotaDisponivel is taken as the number of free slots, and codes from 0 up to 15 minus
    /// that number are read. For example, 12 free slots means codes 0, 1 and 2 are read. A negative
    /// count is treated as 0.
    /// </summary>
    public override bool LoadTaxes()
    {
      this.Taxes.Clear();
      int availableSlots = 0;
      if (!this.ReadInt("AliquotaDisponivel", ref availableSlots))
        return false;
      int slotsToRead = 15 - (availableSlots > 0 ? availableSlots : 0);
      // Codes that fail to read are skipped rather than ending the load.
      this.IgnoreReturn = true;
      for (int index = 0; index < slotsToRead; ++index)
      {
        this.ClearBuffers();
        this.AddCommand("LeAliquota");
        this.AddParameter(string.Format("CodAliquotaProgramavel={0}", index));
        if (!this.ExecuteCommand())
          continue;
        // Entries look like "T00,18.00": T or S from AliquotaICMS, the two-digit code, a comma,
        // then the percent. The percent is formatted in the current culture. ReadFiscalInformation
        // relies on this layout, taking the letter at position 0, the code at 1 and 2, and parsing
        // the percent from position 4 in the same culture.
        this.Taxes.Add(string.Format("{0}{1},{2}", this.GetBoolean("AliquotaICMS") ? "T" : "S", index.ToString("00"), this.GetDecimal("PercentualAliquota").ToString("00.00")));
      }
      this.IgnoreReturn = false;
      return true;
    }

    public override bool OpenCashDrawer()
    {
      this.ClearBuffers();
      this.AddCommand("AbreGaveta");
      this.AddParameter("TempoAcionamentoGaveta=500");
      return this.ExecuteCommand();
    }

    /// <summary>
    /// The printer time is checked first. When LowPaper is neither Fail nor False, the result of
    /// SetLastError decides whether to go on.
    /// </summary>
    public override bool OpenFiscalReceipt()
    {
      if (!this.VerifyPrinterTime())
        return false;
      if (this.LowPaper != TriStateReturn.Fail && this.LowPaper != TriStateReturn.False && !this.SetLastError("A impressora está com pouco papel.", false, true, false))
        return false;
      this.ClearBuffers();
      this.AddCommand("AbreCupomFiscal");
      // Customer fields are sent only when they are not empty. They are cut to 29, 30 and 80
      // characters and stripped of diacritics.
      if (this._CustomerCode != string.Empty)
        this.AddParameter(string.Format("IdConsumidor=\"{0}\"", this.RemoveDiacritics(this._CustomerCode.Substring(0, Math.Min(29, this._CustomerCode.Length)))));
      if (this._CustomerName != string.Empty)
        this.AddParameter(string.Format("NomeConsumidor=\"{0}\"", this.RemoveDiacritics(this._CustomerName.Substring(0, Math.Min(30, this._CustomerName.Length)))));
      if (this._CustomerAddress != string.Empty)
        this.AddParameter(string.Format("EnderecoConsumidor=\"{0}\"", this.RemoveDiacritics(this._CustomerAddress.Substring(0, Math.Min(80, this._CustomerAddress.Length)))));
      if (!this.ExecuteCommand())
        return false;
      return base.OpenFiscalReceipt();
    }

    public override bool OpenManagementReport(string reportName)
    {
      if (!this.VerifyPrinterTime())
        return false;
      if (this.LowPaper != TriStateReturn.Fail && (this.LowPaper != TriStateReturn.False && !this.SetLastError("A impressora está com pouco papel.", false, true, false)))
        return false;
      // Report names are loaded on first use. The load is not checked, so a failed load leads to
      // GetReportIndex finding nothing.
      if (this.Reports.Count == 0)
        this.LoadManagementReports(false);
      int reportIndex = this.GetReportIndex(reportName);
      // An index of 0 or below is refused, so the report in slot 0 can never be opened from here.
      if (reportIndex <= 0)
        return false;
      this.ClearBuffers();
      this.AddCommand("AbreGerencial");
      this.AddParameter(string.Format("CodGerencial={0}", reportIndex));
      if (!this.ExecuteCommand())
        return false;
      return base.OpenManagementReport(reportName);
    }

    public override bool OpenPaymentReceipt(string paymentType, Decimal paymentValue, int fiscalReceipt, int seqPaymentInCF = 1, int parcQuanty = 1, int parcNumber = 1, string cpfCnpj = "", string name = "", string address = "")
    {
      // The payment type must resolve before AbreCreditoDebito is sent with its code, the
      // receipt's COO and the value in cents.
      if (this.GetPaymentTypeIndexString(paymentType) == string.Empty)
        return false;
      this.ClearBuffers();
      this.AddCommand("AbreCreditoDebito");
      this.AddParameter(string.Format("CodMeioPagamento={0}", this.GetPaymentIndex(paymentType)));
      this.AddParameter(string.Format("COO={0}", fiscalReceipt.ToString().Trim()));
      this.AddParameter(string.Format("Valor={0}", paymentValue.ToString("F2", CultureInfo.InvariantCulture).Replace(".", ""), CultureInfo.CurrentCulture));
      if (!this.ExecuteCommand())
        return false;
      // The base method gets fixed values of 1 and empty strings, not the instalment and customer
      // arguments passed in.
      return base.OpenPaymentReceipt(paymentType, paymentValue, fiscalReceipt, 1, 1, 1, "", "", "");
    }

    public override bool PrintCheck(Decimal value, string bankNumber)
    {
      // Falls back to "03.03" when the version cannot be read or is shorter than five characters.
      // Only the first five characters are compared below.
      string returnData = "";
      if (!this.ReadString("VersaoSW", ref returnData) || returnData.Length < 5)
        returnData = "03.03";
      this.ClearBuffers();
      this.AddCommand("ImprimeCheque");
      // City, payee and value follow the same rules as elsewhere: cut to 27 and 45 characters,
      // diacritics removed, value in cents. The date is sent as dd/MM/yyyy between # marks.
      this.AddParameter(string.Format("Cidade=\"{0}\"", this.RemoveDiacritics(this.CheckLocal.Substring(0, Math.Min(27, this.CheckLocal.Length)))));
      this.AddParameter(string.Format("Data=#{0}#", this.CheckDate.ToString("dd/MM/yyyy")));
      this.AddParameter(string.Format("Favorecido=\"{0}\"", this.RemoveDiacritics(this.CheckCarrier.Substring(0, Math.Min(45, this.CheckCarrier.Length)))));
      this.AddParameter(string.Format("Valor={0}", value.ToString("F2", CultureInfo.InvariantCulture).Replace(".", ""), CultureInfo.CurrentCulture));
      // The bank list is loaded once. The flag passed is true unless the version starts with
      // "03.00" or "03.01".
      if (this._BankList == null)
        this.LoadBankList(returnData.Substring(0, 5) != "03.00" && returnData.Substring(0, 5) != "03.01");
      // Unknown bank numbers, and banks with a null entry, use the "###" layout, which the bank
      // list must contain for the lookup below to work.
      if (!this._BankList.ContainsKey(bankNumber) || this._BankList[bankNumber] == null)
        bankNumber = "###";
      BankInfo bank = this._BankList[bankNumber];
      this.AddParameter(string.Format("HPosAno={0}", bank.hPosAno.ToString()));
      this.AddParameter(string.Format("HPosCidade={0}", bank.hPosCidade.ToString()));
      this.AddParameter(string.Format("HPosDia={0}", bank.hPosDia.ToString()));
      this.AddParameter(string.Format("HPosExtensoLinha1={0}", bank.hPosExtensoLinha1.ToString()));
      this.AddParameter(string.Format("HPosExtensoLinha2={0}", bank.hPosExtensoLinha2.ToString()));
      this.AddParameter(string.Format("HPosFavorecido={0}", bank.hPosFavorecido.ToString()));
      this.AddParameter(string.Format("HPosMes={0}", bank.hPosMes.ToString()));
      this.AddParameter(string.Format("HPosMsgLinha1={0}", bank.hPosMsgLinha1.ToString()));
      this.AddParameter(string.Format("HPosValor={0}", bank.hPosValor.ToString()));
      this.AddParameter(string.Format("vPosValor={0}", bank.vPosValor.ToString()));
      this.AddParameter(string.Format("vPosCidade={0}", bank.vPosCidade.ToString()));
      this.AddParameter(string.Format("VPosExtensoLinha1={0}", bank.vPosExtensoLinha1.ToString()));
      this.AddParameter(string.Format("VPosExtensoLinha2={0}", bank.vPosExtensoLinha2.ToString()));
      this.AddParameter(string.Format("VPosExtensoLinha1={0}", bank.vPosExtensoLinha1.ToString()));
      this.AddParameter(string.Format("VPosExtensoLinha2={0}", bank.vPosExtensoLinha2.ToString()));
      this.AddParameter(string.Format("VPosValor={0}", bank.vPosValor.ToString()));
      // Check width is sent only when the layout gives a positive value.
      if (bank.larguraCheque > 0)
        this.AddParameter(string.Format("LarguraCheque={0}", bank.larguraCheque.ToString()));
      if (!this.ExecuteCommand())
      {
        // The check is released whether printing succeeds or fails.
        this.ReleaseCheck();
        return false;
      }
      this.ReleaseCheck();
      return true;
    }

    public override bool PrintCheckText(string text)
    {
      return true;
    }

    public override bool PrintReceipt(string receiptText)
    {
      return this.PrintManagementReport(receiptText);
    }

    public override bool PrintManagementReport(string reportText)
    {
      if (this._SendFullReport)
      {
        // The text is normalised so that every line ends in "\r". The extra "\r" at the end makes
        // the last line go through the loop too.
        string remainingText = (reportText + "\r").Replace("\r\n", "\r").Replace("\n", "\r");
        string block = "";
        while (remainingText.Contains("\r"))
        {
          // Each line is padded to 100 characters and cut to Columns, so every printed line is
          // exactly Columns wide. With 48 columns, a 40-character line gains 8 spaces and a
          // 60-character line loses its last 12.
          string paddedLine = remainingText.Substring(0, remainingText.IndexOf("\r")).PadRight(100);
          block = block + paddedLine.Substring(0, this.Columns);
          block += "\n";
          remainingText = remainingText.Substring(remainingText.IndexOf("\r") + 1);
          // Lines are sent in blocks of at least 440 characters, or whatever is left at the end.
          // At 48 columns each line takes 49 characters with its "\n", so a full block holds 9
          // lines (441 characters).
          if (block.Length >= 440 || remainingText == string.Empty)
          {
            this.ClearBuffers();
            this.AddCommand("ImprimeTexto");
            this.AddParameter(string.Format("TextoLivre=\"{0}\"", this.RemoveDiacritics(block)));
            if (!this.ExecuteCommand())
              return false;
            block = "";
          }
        }
      }
      else
      {
        this.ClearBuffers();
        this.AddCommand("ImprimeTexto");
        this.AddParameter(string.Format("TextoLivre=\"{0}\"", this.RemoveDiacritics(reportText)));
        if (!this.ExecuteCommand())
          return false;
      }
      return true;
    }

    /// <summary>
    /// Both this method and PrintSecondReport send the same ImprimeCupomAdicional command.
    /// </summary>
    public override bool PrintSecondReceipt()
    {
      this.ClearBuffers();
      this.AddCommand("ImprimeCupomAdicional");
      return this.ExecuteCommand();
    }

    public override bool PrintSecondReport()
    {
      this.ClearBuffers();
      this.AddCommand("ImprimeCupomAdicional");
      return this.ExecuteCommand();
    }

    public override bool PrintText(string text)
    {
      return true;
    }

    public override bool ReadAndPrintCheck(Decimal value, string bankNumber, ref string checkInfo)
    {
      // The check is kept in the printer after reading so that PrintCheck can print on it.
      if (!this.ReadCheck(true, ref checkInfo))
        return false;
      return this.PrintCheck(value, bankNumber);
    }

    public override bool ReadCheck(bool keepCheck, ref string checkInfo)
    {
      if (!this.ReadString("CMC7Documento", ref checkInfo))
        return false;
      // Removes the '=', '^', '/' and space characters from the CMC7 text, leaving only the other
      // characters.
      checkInfo = checkInfo.Replace("=", "").Replace("^", "").Replace("/", "").Replace(" ", "");
      if (!keepCheck)
        this.ReleaseCheck();
      return true;
    }

    /// <summary>
    /// Reads the values in a fixed order. The first failure returns false, leaving the fields read
    /// before it already updated.
    /// </summary>
    public override bool ReadFiscalInformation()
    {
      if (!this.ReadByte("ECF", ref this._PrinterID))
        return false;
      if (!this.ReadDate("DataAbertura", ref this._FiscalDate))
        return false;
      // An opening date of exactly 1900-01-01 is taken as unset and replaced by the printer's
      // current date.
      if (this._FiscalDate == new DateTime(1900, 1, 1, 0, 0, 0) && !this.ReadDate("Data", ref this._FiscalDate))
        return false;
      if (!this.ReadInt("CRO", ref this._RestartCounter))
        return false;
      if (!this.ReadInt("CRZ", ref this._ZReportCounter))
        return false;
      // _ZReportCounter holds the CRZ value read plus one.
      ++this._ZReportCounter;
      if (!this.ReadDecimal("GT", ref this._GrandTotal))
        return false;
      if (!this.ReadDecimal("GTInicial", ref this._InitialGrandTotal))
        return false;
      if (!this.ReadInt("COOInicioDia", ref this._InitialOperation))
        return false;
      if (!this.ReadDecimal("TotalDiaAcrescimos", ref this._IncreaseTotal))
        return false;
      if (!this.ReadDecimal("TotalDescontos", ref this._DiscountTotal))
        return false;
      if (!this.ReadDecimal("TotalCancelamentosICMS", ref this._CancelTotal))
        return false;
      Decimal totalValue = new Decimal();
      this.SalesTaxes.Clear();
      // Expects Taxes to be loaded in LoadTaxes' layout; with an empty list no per-rate entries
      // are built. Only rates with a non-zero day total are added, titled with position plus one,
      // the T or S letter and the percent times 100.
      for (int index = 0; index < this.Taxes.Count; ++index)
      {
        if (!this.ReadDecimal(string.Format("TotalDiaValorAliquota[{0}]", this.Taxes[index].Substring(1, 2)), ref totalValue))
          return false;
        if (!(totalValue == Decimal.Zero))
        {
          this.SalesTaxes.Add(new TaxInfo()
          {
            Percent = Decimal.Parse(this.Taxes[index].Substring(4)),
            Title = string.Format("{0}{1}{2}", (index + 1).ToString(), this.Taxes[index].Substring(0, 1), (Decimal.Parse(this.Taxes[index].Substring(4)) * 100M).ToString()),
            BaseValue = totalValue
          });
        }
      }
      // ISSQN totals: index 0 is non-taxed (SN), 1 is tax substitution (SF) and 2 is exempt (SI).
      // Each is added only when its total is above zero.
      for (int index = 0; index <= 2; ++index)
      {
        totalValue = 0M;
        string totalName;
        switch (index)
        {
          case 1:
            totalName = "TotalDiaSubstituicaoTributariaISSQN";
            break;
          case 2:
            totalName = "TotalDiaIsencaoISSQN";
            break;
          default:
            totalName = "TotalDiaNaoTributadoISSQN";
            break;
        }
        if (!this.ReadDecimal(totalName, ref totalValue))
          return false;
        if (totalValue > Decimal.Zero)
        {
          TaxInfo taxInfo = new TaxInfo();
          taxInfo.Title = index != 1 ? (index != 2 ? "SN" : "SI") : "SF";
          taxInfo.Percent = Decimal.Zero;
          taxInfo.BaseValue = totalValue;
          this.SalesTaxes.Add(taxInfo);
        }
      }
      // The three ICMS totals (N1, F1, I1) are always added, even when they are zero.
      for (int index = 0; index <= 2; ++index)
      {
        totalValue = 0M;
        TaxInfo taxInfo = new TaxInfo();
        taxInfo.Title = index != 1 ? (index != 2 ? "N1" : "I1") : "F1";
        taxInfo.Percent = Decimal.Zero;
        string totalName = index != 1 ? (index != 2 ? "TotalDiaNaoTributadoICMS" : "TotalDiaIsencaoICMS") : "TotalDiaSubstituicaoTributariaICMS";
        if (!this.ReadDecimal(totalName, ref totalValue))
          return false;
        taxInfo.BaseValue = totalValue;
        this.SalesTaxes.Add(taxInfo);
      }
      // Payment types, non-fiscal titles and reports are then reloaded with their values. The &&
      // order stops at the first one that fails.
      return this.LoadPaymentTypes(true) && this.LoadNonFiscalTitles(true) && this.LoadManagementReports(true);
    }

    /// <summary>
    /// Adds Destino="S" and then pulls the reading back with LeImpressao into a file. The variants
    /// without a file name leave Destino out and eject paper instead.
    /// </summary>
    public bool ReadFiscalMemory(bool summary, string fileName)
    {
      this.ClearBuffers();
      this.AddCommand("EmiteLeituraMF");
      this.AddParameter(summary ? "LeituraSimplificada=T" : "LeituraSimplificada=F");
      this.AddParameter("Destino=\"S\"");
      if (!this.ExecuteCommand())
        return false;
      string chunk;
      string printedText = "";
      // Polls until the printer returns some text, then appends chunks until an empty one arrives,
      // rewriting the file with all text so far on each pass. There is no retry limit: only an
      // empty chunk after text or a failed command ends the loop.
      do
      {
        this.ClearBuffers();
        this.AddCommand("LeImpressao");
        if (!this.ExecuteCommand())
          return false;
        chunk = this.GetString("TextoImpressao");
        printedText += chunk;
        File.WriteAllText(fileName, printedText);
      }
      while (chunk != string.Empty || printedText == string.Empty);
      return true;
    }

    public override bool ReadFiscalMemory(DateTime startDate, DateTime finishDate, bool summary)
    {
      this.ClearBuffers();
      this.AddCommand("EmiteLeituraMF");
      this.AddParameter(string.Format("DataInicial=#{0}#", startDate.ToString("dd/MM/yyyy")));
      this.AddParameter(string.Format("DataFinal=#{0}#", finishDate.ToString("dd/MM/yyyy")));
      this.AddParameter(summary ? "LeituraSimplificada=T" : "LeituraSimplificada=F");
      if (!this.ExecuteCommand())
        return false;
      // No text is fetched here. The paper is ejected once the reading has been emitted.
      this.EjectPaper();
      return base.ReadFiscalMemory(startDate, finishDate, summary);
    }

    public override bool ReadFiscalMemory(DateTime startDate, DateTime finishDate, bool summary, string fileName)
    {
      this.ClearBuffers();
      this.AddCommand("EmiteLeituraMF");
      this.AddParameter(string.Format("DataInicial=#{0}#", startDate.ToString("dd/MM/yyyy")));
      this.AddParameter(string.Format("DataFinal=#{0}#", finishDate.ToString("dd/MM/yyyy")));
      this.AddParameter(summary ? "LeituraSimplificada=T" : "LeituraSimplificada=F");
      this.AddParameter("Destino=\"S\"");
      if (!this.ExecuteCommand())
        return false;
      string chunk;
      string printedText = "";
      // Same polling as ReadFiscalMemory(bool, string).
      do
      {
        this.ClearBuffers();
        this.AddCommand("LeImpressao");
        if (!this.ExecuteCommand())
          return false;
        chunk = this.GetString("TextoImpressao");
        printedText += chunk;
        File.WriteAllText(fileName, printedText);
      }
      while (chunk != string.Empty || printedText == string.Empty);
      return base.ReadFiscalMemory(startDate, finishDate, summary, fileName);
    }

    /// <summary>
    /// Selects the reading by a range of Z-report counters instead of dates. Otherwise the same as
    /// the date-range version above.
    /// </summary>
    public override bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary)
    {
      this.ClearBuffers();
      this.AddCommand("EmiteLeituraMF");
      this.AddParameter(string.Format("ReducaoInicial={0}", startZReport.ToString()));
      this.AddParameter(string.Format("ReducaoFinal={0}", finishZReport.ToString()));
      this.AddParameter(summary ? "LeituraSimplificada=T" : "LeituraSimplificada=F");
      if (!this.ExecuteCommand())
        return false;
      this.EjectPaper();
      return base.ReadFiscalMemory(startZReport, finishZReport, summary);
    }

    public override bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary, string fileName)
    {
      this.ClearBuffers();
      this.AddCommand("EmiteLeituraMF");
      this.AddParameter(string.Format("ReducaoInicial={0}", startZReport.ToString()));
      this.AddParameter(string.Format("ReducaoFinal={0}", finishZReport.ToString()));
      this.AddParameter(summary ? "LeituraSimplificada=T" : "LeituraSimplificada=F");
      this.AddParameter("Destino=\"S\"");
      if (!this.ExecuteCommand())
        return false;
      string chunk;
      string printedText = "";
      // Same polling as ReadFiscalMemory(bool, string).
      do
      {
        this.ClearBuffers();
        this.AddCommand("LeImpressao");
        if (!this.ExecuteCommand())
          return false;
        chunk = this.GetString("TextoImpressao");
        printedText += chunk;
        File.WriteAllText(fileName, printedText);
      }
      while (chunk != string.Empty || printedText == string.Empty);
      return base.ReadFiscalMemory(startZReport, finishZReport, summary, fileName);
    }

    /// <summary>
    /// Selects the operations by date range. A failed LeImpressao returns false before anything is
    /// written.
    /// </summary>
    public override bool ReadOperations(DateTime startDate, DateTime finishDate, string fileName)
    {
      this.ClearBuffers();
      this.AddCommand("EmiteLeituraFitaDetalhe");
      this.AddParameter(string.Format("DataInicial=#{0}#", startDate.ToString("dd/MM/yyyy")));
      this.AddParameter(string.Format("DataFinal=#{0}#", finishDate.ToString("dd/MM/yyyy")));
      this.AddParameter("Destino=\"S\"");
      if (!this.ExecuteCommand())
        return false;
      string printedText = "";
      string chunk;
      // Chunks are appended until the printer returns an empty one, and the file is written once at
      // the end.
      do
      {
        this.ClearBuffers();
        this.AddCommand("LeImpressao");
        if (!this.ExecuteCommand())
          return false;
        chunk = this.GetString("TextoImpressao");
        printedText += chunk;
      }
      while (chunk != string.Empty);
      try
      {
        File.WriteAllText(fileName, printedText);
      }
      catch (Exception ex)
      {
        this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
        {
          Message = string.Format("Erro gravando arquivo:\n\n{0}.\n\n{1}", fileName, ex.GetCompleteExceptionMessage())
        });
        return false;
      }
      return true;
    }

    /// <summary>
    /// Selects the operations by a COO range. It polls like ReadFiscalMemory(bool, string),
    /// rewriting the file after every chunk.
    /// </summary>
    public override bool ReadOperations(int startCounter, int finishCounter, string fileName)
    {
      this.ClearBuffers();
      this.AddCommand("EmiteLeituraFitaDetalhe");
      this.AddParameter(string.Format("COOInicial={0}", startCounter.ToString()));
      this.AddParameter(string.Format("COOFinal={0}", finishCounter.ToString()));
      this.AddParameter("Destino=\"S\"");
      if (!this.ExecuteCommand())
        return false;
      string chunk;
      string printedText = "";
      do
      {
        this.ClearBuffers();
        this.AddCommand("LeImpressao");
        if (!this.ExecuteCommand())
          return false;
        chunk = this.GetString("TextoImpressao");
        printedText += chunk;
        File.WriteAllText(fileName, printedText);
      }
      while (chunk != string.Empty || printedText == string.Empty);
      return true;
    }

    /// <summary>
    /// The public overloads all forward to the private overload. A range they do not use is passed
    /// as null.
    /// </summary>
    public override bool ReadMFDFile(string type, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      return this.ReadMFDFile(type, new DateTime?(), new DateTime?(), new int?(), new int?(), fileName, deleteMfdFileWhenEspelho);
    }

    public override bool ReadMFDFile(string type, DateTime startDate, DateTime finishDate, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      return this.ReadMFDFile(type, new DateTime?(startDate), new DateTime?(finishDate), new int?(), new int?(), fileName, deleteMfdFileWhenEspelho);
    }

    public override bool ReadMFDFile(string type, int startOperationCount, int finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      return this.ReadMFDFile(type, new DateTime?(), new DateTime?(), new int?(startOperationCount), new int?(finishOperationCount), fileName, deleteMfdFileWhenEspelho);
    }

    private bool ReadMFDFile(string type, DateTime? startDate, DateTime? finishDate, int? startOperationCount, int? finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
      {
        Message = "Desenvolvimento dependente de terceiros.\n\n"
      });
      return false;
    }
  }
}
