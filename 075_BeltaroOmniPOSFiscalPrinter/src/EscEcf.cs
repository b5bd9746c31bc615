using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Model;

namespace Beltaro.OmniPOS.FiscalPrinter
{
  /// <summary>
  /// Modelo ESC/ECF - Representação dos códigos dos comandos da especificação ESC/ECF.
  /// </summary>
  public class EscEcf : FiscalPrinterBase
  {
    #region [ Codigos de controle ]

    /// <summary>
    /// Single-byte protocol control codes. The first byte of every printer reply is compared with
    /// one of these.
    /// </summary>
    private enum CtrlChars
    {
      SOH = 0x01,
      ENQ = 0x05,
      ACK = 0x06,
      /// <summary>
      /// 0x11 is also the XON byte, so SetupPort leaves software flow control off.
      /// </summary>
      WAK = 0x11,
      NAK = 0x15,
      SYN = 0x16,
    }

    #endregion [ Codigos de controle ]

    #region [ Variaveis internas ]

    private string _CustomerCode; ///Código do cliente.
    private string _CustomerName; ///Nome do cliente.
    private string _CustomerAddress; ///Endereço do cliente.
    /// <summary>
    /// Sequence number written into the second byte of each frame. The SYN exchange in Flux sets
    /// it, and it stays between 0 and 255.
    /// </summary>
    private int _Sequence; ///Sequencia de comandos.                      
    private bool _InitSequence; ///Informa se a sequencia de comandos foi iniciada.
    private int _SecundaryErrorNumber; ///Número do erro secundario apresentado pela impressora.
    /// <summary>
    /// Holds 0x96 while a 0x96 command is in flight and 0 otherwise. Flux step 3 reads it.
    /// </summary>
    private byte _commandSend; //control of command send
    /// <summary>
    /// Cached result of FirmwareDateTime. Null means it has not been read yet.
    /// </summary>
    private DateTime? _FirmwareDateTimeCompare = null;

    #endregion [ Variaveis internas ]

    #region [ Dlls do Bematech ]

    // Importa as DLLs da Bematech

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Serial_Abrir_Porta")]
    public static extern int EPSON_Serial_Abrir_Porta(int dwVelocidade, int wPorta);

    /// <summary>
    /// VBByRefStr strings are passed as writable buffers, so the callee can fill only the space the
    /// string already holds.
    /// </summary>
    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Obter_Mensagem_Erro")]
    public static extern int EPSON_Obter_Mensagem_Erro(string pszCodigoErro, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszMensagemErro);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_RelatorioFiscal_LeituraX")]
    public static extern int EPSON_RelatorioFiscal_LeituraX();

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_ESC_ECF_Obter_Binario_MFD")]
    public static extern int EPSON_ESC_ECF_Obter_Binario_MFD(string szModo, string szInicial, string szFinal, String szFileName);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_ESC_ECF_Obter_Binario_MF")]
    public static extern int EPSON_ESC_ECF_Obter_Binario_MF(string szModo, string szInicial, string szFinal, String szFileName);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Obter_Arquivo_Binario_MFD")]
    public static extern int EPSON_Obter_Arquivo_Binario_MFD(string pszFileName);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Obter_Dados_MF_MFD")]
    public static extern int EPSON_Obter_Dados_MF_MFD(string pszInicio, string pszFim, int dwTipoEntrada, int dwEspelhos, int dwAtoCotepe, int dwSintegra, string pszArquivoSaida);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Obter_Dados_Arquivos_MF_MFD")]
    public static extern int EPSON_Obter_Dados_Arquivos_MF_MFD(string pszInicio, string pszFim, int dwTipoEntrada, int dwEspelhos, int dwAtoCOTEPE, int dwSintegra, string pszArquivoSaida, string pszArquivoMF, string pszArquivoMFD);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Config_Habilita_EAD")]
    public static extern int EPSON_Config_Habilita_EAD(bool bHabilita);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Config_Dados_PAFECF")]
    public static extern int EPSON_Config_Dados_PAFECF(string pszDeveloperCNPJ, string pszDeveloperIE, string pszDeveloperIM, string pszDeveloperName, string pszPAFName, string pszPAFVersion, string pszPAFMD5, string pszERVersion);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Obter_Estado_ImpressoraEX")]
    public static extern int EPSON_Obter_Estado_ImpressoraEX([MarshalAs(UnmanagedType.VBByRefStr)] ref string szEstadoImpressora, [MarshalAs(UnmanagedType.VBByRefStr)] ref string szEstadoFiscal, [MarshalAs(UnmanagedType.VBByRefStr)] ref string szRetornoComando, [MarshalAs(UnmanagedType.VBByRefStr)] ref string szMsgErro);

    [DllImport(@"InterfaceEpson.dll", EntryPoint = "EPSON_Serial_Fechar_Porta")]
    public static extern int EPSON_Serial_Fechar_Porta();

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_DownloadMFDCV0909")]
    public static extern int Bematech_FI_DownloadMFDCV0909(string fileName, string downloadType, string initialData, string finishData);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalDataCV0909")]
    public static extern int Bematech_FI_LeituraMemoriaFiscalDataCV0909(string cDataInicial, string cDataFinal, string cTipo);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_EspelhoMFD")]
    public static extern int Bematech_FI_EspelhoMFD(string cArquivo, string cDataInicial, string cDataFinal, string cTipo, string cUsuario, string cChavePublica, string cChavePrivada);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalDataMFD")]
    public static extern int Bematech_FI_LeituraMemoriaFiscalDataMFD(string cDataInicial, string cDataFinal, string cTipo);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalReducaoCV0909")]
    public static extern int Bematech_FI_LeituraMemoriaFiscalReducaoCV0909(string cReducaoInicial, string cReducaoFinal, string cTipo);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_DownloadMFCV0909")]
    public static extern int Bematech_FI_DownloadMFCV0909(string fileName, string downloadType, string initialData, string finishData);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_FormatoDadosMFD")]
    public static extern int Bematech_FI_FormatoDadosMFD(string sourceFile, string destinationFile, string dataFormat, string downloadType, string initialData, string finishData, string userNumber);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD")]
    public static extern int Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD(string onOff);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_ModeloImpressora")]
    public static extern int Bematech_FI_ModeloImpressora(StringBuilder printerModel);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_RetornoImpressora")]
    public static extern int Bematech_FI_RetornoImpressora(ref int ack, ref int st1, ref int st2);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_RetornoImpressoraMFD")]
    public static extern int Bematech_FI_RetornoImpressoraMFD(IntPtr ack, IntPtr st1, IntPtr st2, IntPtr st3);

    [DllImport(@"BemaMFD2.dll", EntryPoint = "BemaGeraRegistrosTipoE")]
    public static extern int BemaGeraRegistrosTipoE(string cArqMFD, string cArqTXT, string cDataInicial, string cDataFim, string cRazao, string cEndereco, string cPAR1, string cCMD, string cPAR2, string cPAR3, string cPAR4, string cPAR5, string cPAR6, string cPAR7, string cPAR8, string cPAR9, string cPAR10, string cPAR11, string cPAR12, string cPAR13, string cPAR14);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_GeraRegistrosTipoECV0909")]
    public static extern int Bematech_FI_GeraRegistrosTipoECV0909(string MFDTDMFilename, string MFFilename, string reportFilename, string initialDate, string finalDate, string generationType, string printerKey);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_ProgramaIdAplicativoMFD")]
    public static extern int Bematech_FI_ProgramaIdAplicativoMFD(string cIdAplicativo);

    [DllImport(@"BemaFI32.dll", EntryPoint = "Bematech_FI_RelatorioGerencial")]
    public static extern int Bematech_FI_RelatorioGerencial(String text);

    [DllImport("Kernel32.dll", EntryPoint = "WritePrivateProfileString")]
    private static extern Boolean WritePrivateProfileString(String section, String keyName, String stringToWrite, String fileName);

    /// <summary>
    /// The native call returns the number of characters copied. A missing or empty key therefore
    /// also reads as false.
    /// </summary>
    [DllImport("Kernel32.dll", EntryPoint = "GetPrivateProfileString")]
    private static extern bool GetPrivateProfileString(string section, string keyName, string defultString, StringBuilder stringReturned, int size, string fileName);

    [DllImport("Kernel32.dll", EntryPoint = "GetLastError")]
    private static extern uint GetLastError();

    [DllImport("kernel32.dll", EntryPoint = "FormatMessage")]
    private static extern uint FormatMessage(
      uint dwFlags,
      IntPtr lpSource,
      uint dwMessageId,
      uint dwLanguageId,
      [Out] System.Text.StringBuilder lpBuffer,
      uint nSize,
      string[] Arguments);

    #endregion [ Dlls do Bematech ]

    #region [ Propriedades publicas ]

    /// <summary>
    /// When this is set, its chars take the place of the single zero byte that otherwise follows
    /// the command in the frame.
    /// </summary>
    public string ExtCommand { get; set; } // Propriedade necessária pra adição do ID do documento fiscal eletrônico

    #endregion [ Propriedades publicas ]

    #region [ Construtor ]

    /// <summary>
    /// Instancia um objeto utilizando o modelo ESC/ECF.
    /// </summary>
    public EscEcf()
    {
      DefaultBaudRate = 9600;
      // Code page 850 is the text encoding for every command and reply of this model.
      Encoding = Encoding.GetEncoding(850);

      _CustomerCode = "";
      _CustomerName = "";
      _CustomerAddress = "";

      CanCancelPaymentReceipt = true;
      CanCancelMultiplePaymentReceipt = true;
      CanPrintCancelReceipt = false;
      // RegisterItem checks these upper bounds before an item is sent.
      ItemMaxValue = 99999999.99M;
      ItemMaxQuantity = 9999999.999M;
    }

    #endregion [ Construtor ]

    #region [ Metodos Internos ]

    protected override bool SetupPort()
    {
      // Base setup runs first so the values below override its defaults.
      base.SetupPort();
      
      _SerialPort.WriteTimeout = 3000;//Tempo de escrita na porta serial, pois a Epson alterou esse tempo no SAT e as outras estão falhando
      _SerialPort.Handshake = System.IO.Ports.Handshake.None;
      // Twice the 4096-byte default.
      _SerialPort.ReadBufferSize = 8192;

      return true;
    }

    /// <summary>
    /// Envia o comando para a impressora fiscal.
    /// </summary>
    /// <returns>Lista de bytes contendo o comando a ser enviado.</returns>
    protected override List<byte> GetCommand()
    {
      // An empty command buffer yields null. SendCommand turns that into a failure without
      // touching the port.
      if (Commands == string.Empty)
        return null;

      // The sync must run before the frame is built, because the number it sets goes into the
      // second byte.
      if (!Flux(1))
        return null;

      // Frame layout: SOH, sequence, command bytes, extension bytes or one zero byte, 16-bit
      // little-endian parameter length, parameters, checksum.
      List<byte> Command = new List<byte>();
      Command.Add((byte)CtrlChars.SOH);
      Command.Add((byte)this._Sequence);

      // Each char is cast to one byte. Chars above 0xFF keep only their low byte.
      foreach (byte byParam in Commands)
        Command.Add(byParam);

      // Without ExtCommand, a single zero byte fills this slot.
      if (string.IsNullOrEmpty(ExtCommand))
        Command.Add((byte)0);
      else
        foreach (byte byParam in ExtCommand)
          Command.Add(byParam);

      // With no parameters, the length is sent as two zero bytes and no parameter bytes follow.
      if (string.IsNullOrEmpty(Parameters))
      {
        Command.Add(0);
        Command.Add(0);
      }
      else
      {
        // Every parameter string must end in "|". One is appended unless the trimmed text already
        // ends in it: "1" becomes "1|". The change is written back to Parameters.
        Parameters = Parameters + (Parameters.TrimStart().TrimEnd().Right(1) != "|" ? "|" : "");
        // The length counts chars. That equals the byte count only because each char goes out as
        // one byte. Example: 300 chars are sent as 0x2C, then 0x01.
        Command.Add((byte)(Parameters.Length & 0xFF));
        Command.Add((byte)(Parameters.Length >> 8));
        foreach (byte byParam in Parameters)
          Command.Add(byParam);
      }

      // The checksum skips the leading SOH and is kept modulo 256. Example: sequence 5, command
      // 0x1A, zero byte, length 2 and 0, then "1|" (0x31, 0x7C): 5+26+0+2+0+49+124 = 206 = 0xCE.
      int iChecksum = 0;
      for (int i = 1; i < Command.Count; i++)
        iChecksum += Command[i];

      Command.Add((byte)(iChecksum % 0x100));

      return Command;
    }

    /// <summary>
    /// Controla o fluxo de comando na comunicação com a impressora.
    /// </summary>
    /// <param name="flux">Informa o tipo de fluxo: 1 - Sincronização dos números de sequência, 2 - Envio de um comando, 3 - Recebimento do retorno de um comando.</param>
    /// <param name="command">Informa o comando a ser enviado.</param>
    /// <returns>Informa se a sincronização e realizada com sucesso ou não.</returns>
    protected bool Flux(int flux, List<byte> command = null)
    {
      // Runs one step of the exchange and loops until it succeeds, fails, or is retried again
      // because Retry is set. Step 1 sends SYN and expects SYN. Step 2 sends the frame and expects
      // ACK. Step 3 sends ENQ plus a block number and expects a SOH frame.
      string printer = FiscalFile.Default.PrinterName.ToLower();
      // When isEpson is true, busy replies are waited on with no time limit (see the WAK branch).
      bool isEpson = printer.Left(printer.At(" ")) == "epson";

      int nTryouts = 100;
      int nTryoutsCount = 0;
      int iTryoutsEnqError = 10;
      int nTryoutsEnqError = 0;
      int nTimeoutEnq = 3;
      DateTime dtTmp;
      bool bRetryRead = false;
      List<byte> listCommand = new List<byte>();
      byte byCommand = 0;
      string fluxName = "";
      string fluxNameSecundary = "";
      string strErrMessage = "";
      // Block number sent with ENQ in step 3. It starts at 0 on every call and advances by one per
      // block received.
      int numberDataError = 0;

      if (flux == 1)//Inicia sincronização
      {
        listCommand.Add((byte)CtrlChars.SYN);
        byCommand = (byte)CtrlChars.SYN;
        fluxName = "sincronizar com ";
        fluxNameSecundary = "a sincronização com a";
        strErrMessage = "sincronizando com a";
      }
      else if (flux == 2)//envia comando para impressora
      {
        listCommand = command;
        byCommand = (byte)CtrlChars.ACK;

        fluxName = "enviar o comando para ";
        fluxNameSecundary = "o envio do comando para a";
        strErrMessage = "enviando comando para a";

      }
      else if (flux == 3)//Recebe o retorno do comando
      {
        listCommand.Add((byte)CtrlChars.ENQ);
        // The second ENQ byte is overwritten in place before each next-block request, so it must
        // stay at index 1.
        listCommand.Add((byte)numberDataError);

        byCommand = (byte)CtrlChars.SOH;
        fluxName = "receber o comando d";
        fluxNameSecundary = "o recebimento do retorno da";
        strErrMessage = "recebendo comando da";
      }

      // Collects the payload of every block of a multi-block reply. ReturnBytes ends up holding it
      // when step 3 succeeds.
      byte[] retono = new List<byte>().ToArray();

      // The port is opened on demand, so the first command after a close reopens it.
      if (!_SerialPort.IsOpen)
        this.OpenPrinter();

      bool timerStart = true;

      // Start of the busy window. When isEpson is false, WAK replies are tolerated for 20 s from
      // here.
      DateTime timerInitial = DateTime.Now;

      bool bWak = false;

      while (true)
      {
        // Cleared on every pass so a failed attempt never leaves the previous reply visible.
        ReturnBytes = new List<byte>().ToArray();
        nTryoutsCount++;

        try
        {
          if (timerStart)
          {
            // Every pass writes the whole request again, including the same block number in step
            // 3.
            _SerialPort.Write(listCommand.ToArray(), 0, listCommand.Count);
            Thread.Sleep(10);
            dtTmp = DateTime.Now;
            // Waits up to nTimeoutEnq seconds (3) for the first byte. The 10 ms pause above gives
            // the printer time to start answering.
            while (_SerialPort.BytesToRead == 0)
            {
              if (DateTime.Now.Subtract(dtTmp).TotalSeconds > nTimeoutEnq)
              {
                this.SetLastError(string.Format("Erro de comunicação na hora de {0}a impressora. Verifique se a impressora está ligada e o cabo está conectado corretamente.", fluxName), false, false, true);
                if (Retry)
                {
                  // With Retry on, the attempt count is reset and the request is written again.
                  // Otherwise the step fails.
                  nTryoutsCount = 0;
                  bRetryRead = true;
                  break;
                }
                else
                  return false;
              }
              Thread.Sleep(1);
            }
            if (bRetryRead)
            {
              bRetryRead = false;
              continue;
            }
          }

          byte[] arrayRead = new byte[_SerialPort.BytesToRead];

          _SerialPort.Read(arrayRead, 0, arrayRead.Length);

          if (arrayRead[0] != byCommand)
          {
            // A NAK in answer to ENQ fails at once, without retrying.
            if (flux == 3 && arrayRead[0] == (byte)CtrlChars.NAK)
            {
              this.SetLastError("Erro de comunicação. Protocolo inválido.");
              return false;
            }
            if (arrayRead[0] == (byte)CtrlChars.WAK)
            {
              // WAK means busy, so the loop pauses 500 ms and asks again. When isEpson is true it
              // keeps waiting indefinitely; otherwise it gives up once 20 s have passed since
              // timerInitial.
              bWak = (DateTime.Now - timerInitial).TotalMilliseconds > 20000;
              Thread.Sleep(500);
              if (isEpson)
                continue;
              if (!bWak)
                continue;
            }

            // In step 2, any reply other than ACK or an in-window WAK still counts as sent. The
            // reply frame is judged in step 3.
            if (flux == 2)
              return true;

            // Other unexpected bytes are retried up to 100 times, 200 ms apart.
            if (!bWak && nTryoutsCount < nTryouts)
            {
              Thread.Sleep(200);
              continue;
            }

            this.SetLastError(string.Format("Erro n{0} impressora. ", fluxNameSecundary) + (arrayRead[0] == (byte)CtrlChars.WAK ? "Impressora fiscal ocupada." : "Verifique se a impressora está ligada e o cabo está conectado corretamente."), false, false, true);

            if (Retry)
            {
              // A retry after a reported error restarts both the busy window and the attempt
              // count.
              timerInitial = DateTime.Now;
              bWak = false;
              Thread.Sleep(100);
              nTryoutsCount = 0;
              continue;
            }

            return false;
          }
          else
          {
            // The next sequence is the printer's last one plus one, wrapping to 0 after 0xFF. An
            // absent or zero value restarts at 1. Examples: reply 16 07 gives 8, reply 16 FF gives
            // 0, a lone 16 gives 1.
            if (flux == 1)
              _Sequence = ((arrayRead.Length != 1) && (arrayRead[1] != 0) ? (arrayRead[1] >= 0xFF ? 0 : arrayRead[1] + 1) : 1);
            else if (flux == 3)
            {
              // The checksum covers every byte between the leading SOH and the trailing checksum
              // byte, modulo 256. This is the same rule GetCommand uses.
              int iCheckSumCalculated = 0;
              for (int i = 1; i < arrayRead.Length - 1; i++)
                iCheckSumCalculated += arrayRead[i];
              if (((byte)(iCheckSumCalculated % 0x100)) != arrayRead[arrayRead.Length - 1])
              {
                if (nTryoutsEnqError >= iTryoutsEnqError)
                {
                  this.SetLastError(string.Format("Checksum retornado pela impressora inválido.\n\nCalculado: {0} - Retornado: {1}", ((byte)(iCheckSumCalculated % 0x100)), arrayRead[arrayRead.Length - 1]));
                  return false;
                }
                else
                {
                  // Asks for the same block again.
                  nTryoutsEnqError++;
                  continue;
                }
              }

              // ReturnBytes must hold the raw frame here, because VerifyReturn reads the error
              // codes at offsets 4 and 5. It is replaced by the bare payload only after the last
              // block.
              this.ReturnBytes = arrayRead;

              if (this.HabilitaLogPrinter)
              {
                var strEnvio = "";
                foreach (var item in listCommand)
                {
                  strEnvio += "|" + item.ToString();
                }
                this.GeraLog.LogPrinterByte(strEnvio, "ENVIO DO COMANDO");

                strEnvio = "";
                foreach (var item in this.ReturnBytes)
                {
                  strEnvio += "|" + item.ToString();
                }
                this.GeraLog.LogPrinterByte(strEnvio, "RETORNO DO COMANDO");
              }

              if (!VerifyReturn())
                return false;

              // The payload length is a little-endian 16-bit value at offsets 9 and 10, and the
              // payload starts at offset 11. Example: 0x2C and 0x01 give 300 bytes.
              retono = retono.Concat(new ArraySegment<byte>(arrayRead, 11, (arrayRead[10] << 8) + arrayRead[9])).ToArray();

              // Bit 0 of byte 5 marks the last block. A reply to command 0x96 is taken as complete
              // after one block.
              if ((_commandSend == 0x96) || ((arrayRead[5] & 1) == 1))
              {
                this.ReturnBytes = new List<byte>().ToArray();
                this.ReturnBytes = retono;
                break;
              }
              else
              {
                // Otherwise the next block is requested. The block number wraps from 255 to 0 and
                // replaces the second ENQ byte.
                numberDataError++;

                if (numberDataError == 256)
                  numberDataError = (byte)0;

                listCommand[1] = (byte)numberDataError;
              }
              Thread.Sleep(100);
              continue;
            }
          }



          // Reached by a successful step 1 and by an ACK in step 2.
          break;
        }
        catch (Exception ex)
        {
          // Port and I/O exceptions are reported. With Retry on, the same step restarts with a
          // fresh attempt count.
          this.SetLastError(string.Format("Erro {0} impressora na porta serial \"{1}\".\n\n{2}", strErrMessage, PortName, ex.GetCompleteExceptionMessage()), false, false, false);

          if (Retry)
          {
            nTryoutsCount = 0;
            continue;
          }

          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Envia o comando para a impressora fiscal.
    /// </summary>
    /// <param name="command">Comando a ser enviado.</param>
    /// <returns>Informa se o comando foi enviado com sucesso ou não.</returns>
    protected override bool SendCommand(List<byte> command)
    {
      // GetCommand returns null when there is no command or the sync failed.
      if (command == null)
        return false;

      if (this.HabilitaLogPrinter)
      {
        var strEnvio = "";
        foreach (var item in command)
        {
          strEnvio += "|" + item.ToString();
        }
        this.GeraLog.LogPrinterByte(strEnvio, "COMANDO ENVIADO");
      }      

      // The command byte sits at index 2, after SOH and the sequence number. Only 0x96 is
      // remembered, because step 3 then reads a single block.
      this._commandSend = (command.Count >= 3 && command[2] == 0x96) ? command[2] : (byte)0x00;

      // The read step must follow in the same call, because it leaves the reply in ReturnBytes and
      // Return for the caller.
      if (!Flux(2, command))
        return false;

      if (!Flux(3))
        return false;

      return true;
    }

    /// <summary>
    /// Verifica o retorno da impressora fiscal para um comando.
    /// </summary>
    /// <param name="verifyState">Informa se verifica o estado da impressora fiscal e do estado do fiscal.</param>
    /// <returns>Informa se o retorno do comando foi verificado com sucesso ou não.</returns>
    protected override bool VerifyReturn(bool verifyState = false)
    {
      // Byte 4 of the raw reply is the main error code and byte 5 the secondary one. A main code
      // of 0 means success, and nothing else is checked.
      _ErrorNumber = ReturnBytes[4];
      _SecundaryErrorNumber = ReturnBytes[5];
      if (_ErrorNumber == 0)
        return true;

      // Templates use {0} for the main code and {1} for the secondary one. A {1} line is added
      // only when byte 5 is non-zero.
      string strMessage = "";

      switch (_ErrorNumber)
      {
        case 0x01:
          strMessage = "{0}-Comando inválido.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-O comando enviado para a impressora não existe no software básico.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x02:
          strMessage = "{0}-Erro em parâmetro do comando.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Conteúdo de parâmetro inválido no comando.";
                break;
              case 0x02:
                strMessage += "\n{1}-Falta parâmetro no comando.";
                break;
              case 0x03:
                strMessage += "\n{1}-Excesso de parâmetros no comando.";
                break;
              case 0x04:
                strMessage += "\n{1}-COO inicial maior que COO final.";
                break;
              case 0x05:
                strMessage += "\n{1}-CRZ inicial maior que CRZ final.";
                break;
              case 0x06:
                strMessage += "\n{1}-Data inicial maior que Data final.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x03:
          strMessage = "{0}-Overflow de capacidade.\n";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Excedeu a capacidade máxima do totalizador.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x04:
          strMessage = "{0}-Erro de contexto.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Comando só pode ser executado em MIT.";
                break;
              case 0x02:
                strMessage += "\n{1}-Comando não pode ser executado em MIT.";
                break;
              case 0x03:
                strMessage += "\n{1}-Comando não pode ser executado localmente.";
                break;
              case 0x04:
                strMessage += "\n{1}-Comando não pode ser executado remotamente.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x05:
          strMessage = "{0}-Erro em cupom fiscal.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Cupom Fiscal aberto.";
                break;
              case 0x02:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Comprovante Não Fiscal aberto.";
                break;
              case 0x03:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Comprovante de Crédito ou Débito aberto.";
                break;
              case 0x04:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Estorno de Comprovante de Crédito ou Débito aberto.";
                break;
              case 0x05:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Relatório Gerencial aberto.";
                break;
              case 0x06:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois o ECF está em repouso.";
                break;
              case 0x07:
                strMessage += "\n{1}-A quantidade máxima de itens em um Cupom Fiscal foi ultrapassada.";
                break;
              case 0x08:
                strMessage += "\n{1}-A quantidade de parcelas somente pode ser especificada para os pagamentos que envolvam meios que aceitem a emissão de CCD.";
                break;
              case 0x09:
                strMessage += "\n{1}-O limite máximo de pagamentos por documento já foi atingido.";
                break;
              case 0x0A:
                strMessage += "\n{1}-O cancelamento de um Cupom Fiscal somente será permitido após o estorno de todos os CCDs emitidos.";
                break;
              case 0x0B:
                strMessage += "\n{1}-Comando não pode ser executado em documento não pago.";
                break;
              case 0x0C:
                strMessage += "\n{1}-Comando não pode ser executado após desconto ou acréscimo em Subtotal.";
                break;
              case 0x0D:
                strMessage += "\n{1}-Comando de acréscimo/desconto já executado.";
                break;
              case 0x0E:
                strMessage += "\n{1}-Comando de consumidor já executado no clichê.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x06:
          strMessage = "{0}-Erro em Comprovante Não Fiscal.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Cupom Fiscal aberto.";
                break;
              case 0x02:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Comprovante Não Fiscal aberto.";
                break;
              case 0x03:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Comprovante de Crédito ou Débito aberto.";
                break;
              case 0x04:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Estorno de Comprovante de Crédito ou Débito aberto.";
                break;
              case 0x05:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Relatório Gerencial aberto.";
                break;
              case 0x06:
                strMessage += "\n{1}-A quantidade máxima de itens em um Comprovante Não Fiscal foi ultrapassada.";
                break;
              case 0x07:
                strMessage += "\n{1}-A quantidade de parcelas somente pode ser especificada para os pagamentos que envolvam meios que aceitem a emissão de CCD.";
                break;
              case 0x08:
                strMessage += "\n{1}-O limite máximo de pagamentos por documento já foi atingido.";
                break;
              case 0x09:
                strMessage += "\n{1}-O cancelamento de um Comprovante Não Fiscal somente será permitido após o estorno de todos os CCDs emitidos.";
                break;
              case 0x0A:
                strMessage += "\n{1}-Comando não pode ser executado em documento não pago.";
                break;
              case 0x0B:
                strMessage += "\n{1}-Comando não pode ser executado após desconto ou acréscimo em Subtotal.";
                break;
              case 0x0C:
                strMessage += "\n{1}-Comando de acréscimo/desconto já executado.";
                break;
              case 0x0D:
                strMessage += "\n{1}-Comando de consumidor já executado no clichê.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x07:
          strMessage = "{0}-Erro em Relatório gerencial ou CCD.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Cupom Fiscal aberto.";
                break;
              case 0x02:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Comprovante Não Fiscal aberto.";
                break;
              case 0x03:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Comprovante de Crédito ou Débito aberto.";
                break;
              case 0x04:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Estorno de Comprovante de Crédito ou Débito aberto.";
                break;
              case 0x05:
                strMessage += "\n{1}-O comando enviado não pode ser executado, pois existe um Relatório Gerencial aberto.";
                break;
              case 0x06:
                strMessage += "\n{1}-Não existe CCD para o pagamento especificado.";
                break;
              case 0x07:
                strMessage += "\n{1}-O CCD especificado já foi impresso.";
                break;
              case 0x08:
                strMessage += "\n{1}-O CCD especificado já foi re-impresso.";
                break;
              case 0x09:
                strMessage += "\n{1}-O CCD especificado já foi estornado.";
                break;
              case 0x0A:
                strMessage += "\n{1}-O CDD não especificado no estorno não foi impresso.";
                break;
              case 0x0B:
                strMessage += "\n{1}-O limite máximo de CCD’s por cupom foi excedido.";
                break;
              case 0x0C:
                strMessage += "\n{1}-Comando enviado não pode ser executado dentro de CCD.";
                break;
              case 0x0D:
                strMessage += "\n{1}-Documento anterior diferente de Cupom Fiscal e Comprovante Não fiscal.";
                break;
              case 0x0E:
                strMessage += "\n{1}-Envio de texto genérico para CCD ou Relatório Gerencial já fechado.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x08:
          strMessage = "{0}-Erro em Redução Z.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Redução Z pendente ou já realizada na data.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x09:
          strMessage = "{0}-Integridade.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Memória Fiscal inicializada em outro ECF.";
                break;
              case 0x02:
                strMessage += "\n{1}-Memória de Fita Detalhe inicializada em outro de ECF.";
                break;
              case 0x03:
                strMessage += "\n{1}-Marca do ECF, Tipo ou Modelo incompatível com o gravado na Memória Fiscal.";
                break;
              case 0x04:
                strMessage += "\n{1}-Número de série da MF diferente do gravado na MFD.";
                break;
              case 0x05:
                strMessage += "\n{1}-Não foi localizado o número de série na MF.";
                break;
              case 0x06:
                strMessage += "\n{1}-Não foi localizado na MF o registro do BR.";
                break;
              case 0x07:
                strMessage += "\n{1}-Não foi localizado na MF o Símbolo da moeda.";
                break;
              case 0x08:
                strMessage += "\n{1}-Não foram localizados na MF os símbolos de criptografia do GT.";
                break;
              case 0x09:
                strMessage += "\n{1}-Não foi localizado na MF o CNPJ/ IE ou IM do usuário.";
                break;
              case 0x0A:
                strMessage += "\n{1}-Versão do Software básico inválida.";
                break;
              case 0x0B:
                strMessage += "\n{1}-Memória fiscal foi desconectada.";
                break;
              case 0x0C:
                strMessage += "\n{1}-MFD foi desconectada.";
                break;
              case 0x0D:
                strMessage += "\n{1}-Erro de gravação na Memória fiscal.";
                break;
              case 0x0E:
                strMessage += "\n{1}-Erro de gravação na MFD.";
                break;
              case 0x0F:
                strMessage += "\n{1}-Erro na recuperação de dados da MF.";
                break;
              case 0x10:
                strMessage += "\n{1}-Erro na recuperação de dados da MFD.";
                break;
              case 0x11:
                strMessage += "\n{1}-Checksum inválido no comando recebido pelo ECF.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x0A:
          strMessage = "{0}-Cheque/CMC-7.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Documento não inserido.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x0B:
          strMessage = "{0}-Autenticação.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Excedida a quantidade permitida.";
                break;
              case 0x02:
                strMessage += "\n{1}-Não permitida na condição.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x0C:
          strMessage = "{0}-Sem Papel.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                // Out of paper with secondary code 1 clears byte 5, so the message carries the
                // main code only.
                ReturnBytes[5] = 0;
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x0D:
          strMessage = "{0}-Relógio.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Qualquer alteração do relógio não permitida.";
                break;
              case 0x02:
                strMessage += "\n{1}-Entrada ou saída de verão não permitida.";
                break;
              case 0x03:
                strMessage += "\n{1}-Relógio com data/hora anterior ao último documento gravado na MFD.";
                break;
              case 0x04:
                strMessage += "\n{1}-Data/hora do relógio inválida.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x0E:
          strMessage = "{0}-Programação.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Índice de alíquota de ICMS já existente.";
                break;
              case 0x02:
                strMessage += "\n{1}-Índice de alíquota de ISSQN já existente.";
                break;
              case 0x03:
                strMessage += "\n{1}-Índice de ISSQN não permitido.";
                break;
              case 0x04:
                strMessage += "\n{1}-Índice de Meio de pagamento já existente.";
                break;
              case 0x05:
                strMessage += "\n{1}-Índice de Não Fiscal já existente.";
                break;
              case 0x06:
                strMessage += "\n{1}-Índice de relatório gerencial já existente.";
                break;
              case 0x07:
                strMessage += "\n{1}-Excedida a quantidade máxima.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x0F:
          strMessage = "{0}-Protocolo.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              case 0x01:
                strMessage += "\n{1}-Caractere de controle inválido no comando recebido pelo ECF.";
                break;
              case 0x02:
                strMessage += "\n{1}-Checksum inválido no comando recebido pelo ECF.";
                break;
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        case 0x10:
          strMessage = "{0}-Específicos de fabricante.";
          if (ReturnBytes[5] != 0)
            switch (ReturnBytes[5])
            {
              default:
                strMessage += "\n{1}-Erro desconhecido.";
                break;
            }
          break;
        default:
          strMessage = "{0}-Erro desconhecido.";
          if (ReturnBytes[5] != 0)
            strMessage += "\n{1}-Erro desconhecido.";
          break;
      }

      
      // One argument suffices only because no {1} line was added when byte 5 is 0. A {1} left in
      // that case would throw FormatException.
      if (ReturnBytes[5] == 0)
        strMessage = string.Format(strMessage, ReturnBytes[4]);
      else
        strMessage = string.Format(strMessage, ReturnBytes[4], ReturnBytes[5]);

      // Past this point the result is always false, and the message becomes the last error.
      SetLastError(strMessage);
      return false;
    }

    #endregion [ Metodos Internos ]

    #region [ Metodos publicos ]

    /// <summary>
    /// Adiciona título de recebimento não fiscal.
    /// </summary>
    /// <param name="nonFiscalTitle">Título do recebimento não fiscal.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool AddNonFiscalTitle(string nonFiscalTitle)
    {
      // Reloads the titles so the new one gets the next free position.
      if (!LoadNonFiscalTitles())
        return false;

      ClearBuffers();
      AddCommand((byte)0x55);
      // Input is a sign, one separator char, then the name. "+,Recebimento" is sent as
      // "n|Recebimento|E" and "-,Sangria" as "n|Sangria|S", where n is the count of non-blank
      // titles plus one.
      AddParameter((NonFiscalTitles == null ? "1" : (NonFiscalTitles.Where(it => it.Trim() != "").Count() + 1).ToString()) + "|" + nonFiscalTitle.Right(nonFiscalTitle.Length - 2) + "|" + (nonFiscalTitle.Substring(0, 1) == "+" ? "E" : "S"));
      if (!ExecuteCommand())
        return false;
      return true;
    }

    /// <summary>
    /// Adiciona tipo de pagamento.
    /// </summary>
    /// <param name="paymentType">Nome do meio de pagamento.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool AddPaymentType(string paymentType)
    {
      if (HabilitaLogPrinter)
        GeraLog.LogPrinterByte(paymentType, "AddPaymentType - INICIO");
      // Loads only when the list is null. A list that is already loaded is used as is.
      if (PaymentTypes == null)
        if (!LoadPaymentTypes())
          return false;

      ClearBuffers();
      AddCommand((byte)0x54);
      string changeType = "0";
      // A "|" suffix sets the third field. "Cartao|V" sends "Cartao" with 1, "Cartao|x" sends it
      // with 0, and no suffix also sends 0.
      if (paymentType.At("|") > 0)
      {
        changeType = (paymentType.Right(1).ToLower() == "v" ? "1" : "0");
        paymentType = paymentType.Left(paymentType.At("|"));
      }
      // The new position is the count of non-blank names plus one. The empty first entry kept by
      // LoadPaymentTypes is not counted.
      AddParameter((PaymentTypes == null ? "1" : (PaymentTypes.Where(it => it.Trim() != "").Count() + 1).ToString()) + "|" + paymentType + "|" + changeType);
      if (!ExecuteCommand())
        return false;
      return true;
    }

    /// <summary>
    /// Adiciona alíquota de ICMS / ISSQN.
    /// </summary>
    /// <param name="taxPercent">Percentual da alíquota a ser adicionada.</param>
    /// <param name="taxType">Identifica se a alíquota é de ICMS ou ISSQN.</param>
    public override bool AddTax(decimal taxPercent, short taxType)
    {
      if (Taxes == null)
        if (!LoadTaxes())
          return false;

      ClearBuffers();
      AddCommand((byte)0x51);
      // The percent goes as four digits without a separator: 18 becomes "1800", 7 becomes "0700",
      // 12.5 becomes "1250". taxType 0 sends "T" and any other value "S".
      AddParameter(string.Format("{0}|{1}|{2:0000}", (Taxes == null ? "1" : (Taxes.Where(it => it.Trim() != "").Count() + 1).ToString()), (taxType == 0 ? "T" : "S"), taxPercent * 100));
      if (!ExecuteCommand())
        return false;
      return true;
    }

    /// <summary>
    /// Cancela a venda de um item.
    /// </summary>
    /// <param name="itemNumber">Número do item a ser cancelado.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool CancelFiscalItem(int itemNumber)
    {
      ClearBuffers();
      AddCommand((byte)0x03);
      AddParameter(itemNumber.ToString());
      if (!ExecuteCommand())
        return false;

      return true;
    }
    
    /// <summary>
    /// Cancels either the open receipt (0x1F) or the last one by COO (0x07), starting from what
    /// FiscalReceiptOpen reports. If that attempt fails, the other kind is tried once, and errors
    /// from the first attempt are not displayed.
    /// </summary>
    public override bool CancelFiscalReceipt(bool isOpen = false, int coo = 0)
    {
      bool cancelOpen = (FiscalReceiptOpen == TriStateReturn.True);
      bool cancelOpposite = true;

      do
      {
        // A coo of 0 means the current operation counter. It is sent as nine digits, so 1234
        // becomes "000001234".
        if (!cancelOpen)
          coo = coo == 0 ? OperationCounter : coo;

        ClearBuffers();
        AddCommand((byte)(cancelOpen ? 0x1F : 0x07));
        if (!cancelOpen)
          AddParameter(coo.ToString("000000000"));
        if (cancelOpposite)
          IgnoreDisplayError = true;
        if (!ExecuteCommand())
        {
          if (cancelOpposite)
          {
            cancelOpen = !cancelOpen;
            IgnoreDisplayError = false;
            cancelOpposite = false;
            continue;
          }
          return false;
        }
        IgnoreDisplayError = false;
        break;
      } while(true);
      
      // The base always receives coo 0, whichever kind was cancelled.
      return base.CancelFiscalReceipt(isOpen, 0);
    }

    /// <summary>
    /// Cancela a ultima venda realizada.
    /// </summary>
    public override bool CancelPaymentReceipt(string paymentType = "", decimal paymentValue = 0, int coo = 0, int cdc = 0)
    {
      ClearBuffers();
      AddCommand((byte)0x0D);
      // Only cdc is sent, followed by four empty fields: cdc 3 gives "3||||". The other arguments
      // are ignored, and the base gets empty values.
      AddParameter(cdc.ToString() + "||||");
      if (!ExecuteCommand())
        return false;
      return base.CancelPaymentReceipt("", 0, 0, 0);
    }

    /// <summary>
    /// Cancela o recebimento não fiscal aberto.
    /// </summary>
    /// <param name="isOpen">Indica que o cancelamento é de um recebimento aberto.</param>
    /// <param name="coo">Indica o coo do recebimento não fiscal a ser cancelado.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool CancelNonFiscalReceipt(bool isOpen = false, int? coo = null)
    {
      ClearBuffers();
      AddCommand((byte)(isOpen ? 0x1F : 0x07));
      // With isOpen false, coo must have a value, or .Value throws InvalidOperationException.
      if (!isOpen)
        AddParameter(coo.Value.ToString("000000000"));
      if (!ExecuteCommand())
        return false;
      // Finishes through base.CancelFiscalReceipt with coo 0.
      return base.CancelFiscalReceipt(isOpen, 0);
    }

    /// <summary>
    /// Adiciona um desconto em um item.
    /// </summary>
    /// <param name="itemNumber">Número do item a ser alterado.</param>
    /// <param name="itemDiscount">Valor do desconto do item.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool SetItemDiscount(int itemNumber, decimal itemDiscount)
    {
      // Only item numbers 1 to 999 are accepted.
      if (itemNumber < 1 || itemNumber > 999)
      {
        SetLastError("Informe o número do item (1 a 999).");
        return false;
      }

      if (itemDiscount == 0)
      {
        SetLastError("O valor de desconto não pode ser zero.");
        return false;
      }

      ClearBuffers();
      AddCommand((byte)0x1B);
      // The sign selects the first field, and the amount goes in whole cents, floored. 1.239 sends
      // "0" with 123, and -2.50 sends "1" with 250.
      string sn = Math.Floor((itemDiscount < 0 ? -1 : 1) * itemDiscount * 100).ToString();
      AddParameter((itemDiscount > 0 ? "0" : "1") + "|1|" + sn + "|" + itemNumber.ToString() + "|");
      if (!ExecuteCommand())
        return false;

      return true;
    }

    /// <summary>
    /// Altera o horário de verão.
    /// </summary>
    /// <param name="enableStatus">Informa se o horário de verão ficará habilitado ou não.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool ChangeDaylightTime(bool enableStatus)
    {
      // The base check runs first and can stop the change before anything is sent.
      if (!base.ChangeDaylightTime(enableStatus))
        return false;

      ClearBuffers();
      AddCommand((byte)0x50);
      AddParameter(enableStatus ? "1" : "0");

      return ExecuteCommand();
    }

    /// <summary>
    /// Verifica se o horário de verão para a data atual está habilitado.
    /// </summary>
    /// <param name="daylightTimeEnabled">Informa se a alteração foi habilitada ou não.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool CheckDaylightTime(ref bool daylightTimeEnabled)
    {
      ClearBuffers();
      AddCommand((byte)0x1A);
      AddParameter("9|0");
      if (!ExecuteCommand())
        return false;

      // The "9|0" reply starts with ddMMyyyyHHmmss (see PrinterDateTime), so position 14 is the
      // first char after the clock. "V" or "v" means enabled.
      daylightTimeEnabled = Return.Substring(14, 1).InList("V", "v");
      return true;
    }

    /// <summary>
    /// Fecha um cupom fiscal.
    /// </summary>
    /// <param name="receiptLines">Texto de mensagens promocionais que serão impressas.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool CloseFiscalReceipt(List<string> receiptLines, string codigobarras = null)
    {
      bool result= false;

      // Only the model name matched here uses the barcode close helper.
      if (!string.IsNullOrWhiteSpace(codigobarras) && this.Model.ToLower().Contains("bematech mp-4200"))
      {
        // The helper drives the port itself, so the port is released first and reopened afterwards
        // whatever the result.
        this.ClosePrinter();

        string strMsgErr = "";
        result = Bematech.FechamentoCupomImprimeCodigoBarras(this.Model, codigobarras, this.PortName, this.GetFiscalReceiptText(receiptLines), out strMsgErr);

        if (!result)
          this.SetLastError(string.Format(strMsgErr), true, true);

        this.ReopenPrinter();          
        
      }

      // The normal close runs when no barcode was given or when the barcode close failed.
      if (string.IsNullOrWhiteSpace(codigobarras) || (!string.IsNullOrWhiteSpace(codigobarras) && !result))
      {
        ClearBuffers();
        AddCommand((byte)0x05);
        string strMsgCF = "";
        // Lines are joined with "\n". No lines gives "0|1||". With lines, GetCommand adds the
        // trailing "|".
        foreach (var item in receiptLines)
          strMsgCF += (string.IsNullOrEmpty(strMsgCF) ? "" : "\n") + item;
        string strParam = "0|1|" + strMsgCF + (string.IsNullOrEmpty(strMsgCF) ? "|" : "");
        AddParameter(strParam);
        result = ExecuteCommand();
      }

      return result;
    }
    /// <summary>
    /// Fecha o relatório gerencial aberto.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool CloseManagementReport()
    {
      ClearBuffers();
      // Same command and parameter as CloseReceipt.
      AddCommand((byte)0x0A);
      AddParameter("1");
      if (!ExecuteCommand())
        return false;
      return true;
    }

    /// <summary>
    /// Fecha o recebimento imutável.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool CloseReceipt()
    {
      ClearBuffers();
      AddCommand((byte)0x0A);
      AddParameter("1");
      if (!ExecuteCommand())
        return false;
      return true;
    }

    /// <summary>
    /// Fecha o recebimento não fiscal aberto.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public bool CloseNonFiscalReceipt()
    {
      ClearBuffers();
      AddCommand((byte)0x12);
      AddParameter("1| |");
      if (!ExecuteCommand())
        return false;
      return true;
    }

    /// <summary>
    /// Aciona o corte do papel.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool CutPaper()
    {
      ClearBuffers();
      AddCommand((byte)0x0B);
      if (!ExecuteCommand())
        return false;
      return true;
    }

    /// <summary>
    /// Carrega os títulos de recebimento não fiscal cadastrados na impressora.
    /// </summary>
    /// <param name="loadValues">Indica se a função carrega também os totalizadores de recebimentos não fiscais.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool LoadNonFiscalTitles(bool loadValues = false)
    {
      // The lists are cleared before the read, so they stay empty if the command fails.
      NonFiscalTitles.Clear();
      NonFiscalValues.Clear();
      NonFiscalCounters.Clear();

      ClearBuffers();
      AddCommand((byte)0x1A);
      AddParameter("12|0");
      if (!ExecuteCommand())
        return false;

      string records = Return;
      // A reply ending in "||" loses one "|", so the last record ends in exactly one.
      records = records.Right(2) == "||" ? records.Left(records.Length - 1) : records;

      while (records.Length > 1)
      {
        if (!(records.Length > 1))
          break;
        // Records are "number|title|". Each is stored as "NN,sign,title" with the number made
        // zero-based, and only "sangria" gets "-". Example: "1|Sangria|2|Suprimento|" gives
        // "00,-,Sangria" and "01,+,Suprimento".
        string title = records.Substring(records.At("|", 1) + 1, records.At("|", 2) - (records.At("|", 1) + 1));
        int number = 0;
        int.TryParse(records.Left(records.At("|", 1)), out number);
        NonFiscalTitles.Add(string.Format("{0:00},{1},{2}", number - 1, (title.ToLower() == "sangria" ? "-" : "+"), title));
        records = records.Right(records.Length - (records.At("|", 2) + 1));
      }

      if (loadValues)
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("3|0");
        if (!ExecuteCommand())
          return false;

        // A leading "|" makes every record, including the first, start with "|", so the same pipe
        // positions apply each time.
        string valueRet = "|" + Return;
        valueRet = valueRet.Right(2) == "||" ? valueRet.Left(valueRet.Length - 1) : valueRet;

        while (valueRet.Length > 1)
        {
          if (!(valueRet.Length > 1))
            break;
          int counter = 0;
          int valueInCents = 0;
          // Records are "id|counter|cents". Example: "|01|5|1250|..." gives counter 5 and value
          // 12.50. The remainder is cut at the record's last "|" so the next record also starts
          // with "|".
          int.TryParse(valueRet.Substring(valueRet.At("|", 2) + 1, valueRet.At("|", 3) - (valueRet.At("|", 2) + 1)), out counter);
          int.TryParse(valueRet.Substring(valueRet.At("|", 3) + 1, valueRet.At("|", 4) - (valueRet.At("|", 3) + 1)), out valueInCents);
          NonFiscalCounters.Add(counter);
          NonFiscalValues.Add((decimal)valueInCents / 100);
          valueRet = valueRet.Right(valueRet.Length - valueRet.At("|", 4));
        }
      }
      return true;
    }

    /// <summary>
    /// Carrega os meios de pagamentos cadastrados na impressora.
    /// </summary>
    /// <param name="loadValues">Indica se a função carrega também os totalizadores dos meios de pagamento.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool LoadPaymentTypes(bool loadValues = false)
    {
      // The empty first entry keeps list positions equal to the printer's one-based indexes.
      PaymentTypes.Clear();
      PaymentTypes.Add("");

      PaymentValues.Clear();
      PaymentValues.Add(0);

      ClearBuffers();

      AddCommand((byte)0x1A);
      AddParameter("14|0");
      if (!ExecuteCommand())
        return false;

      string records = "|" + Return;
      records = records.Right(2) == "||" ? records.Left(records.Length - 1) : records;

      while (records.Length > 1)
      {
        // Records are "index|name|flag|", and the name is the second field. The cut one char past
        // the third "|" drops a one-char flag and leaves the next record starting with "|".
        // Example: "|1|Dinheiro|0|2|Cartao|1|" yields "Dinheiro", then "Cartao".
        string paymentName = records.Substring(records.At("|", 2) + 1, records.At("|", 3) - (records.At("|", 2) + 1));
        records = records.Right(records.Length - (records.At("|", 3) + 2));
        // The text decoded as code page 850 is turned back into those bytes and reread as
        // ISO-8859-1.
        PaymentTypes.Add(Encoding.GetEncoding("iso-8859-1").GetString(Encoding.GetEncoding(850).GetBytes(paymentName)));
        // Stops when less than one full record remains.
        if (!(records.Length > 1 && records.At("|", 3) > 0) || records.At("|", 3) + 2 > records.Length)
          break;
      }

      if (loadValues)
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("7|0");
        if (!ExecuteCommand())
          return false;

        string valueRet = "|" + Return;
        valueRet = valueRet.Right(2) == "||" ? valueRet.Left(valueRet.Length - 1) : valueRet;
        valueRet = valueRet.Left(valueRet.Rat("|", 3) + 1);

        while (valueRet.Length > 1)
        {
          if (!(valueRet.Length > 1))
            break;
          int valueInCents = 0;
          int.TryParse(valueRet.Substring(valueRet.At("|", 2) + 1, valueRet.At("|", 3) - (valueRet.At("|", 2) + 1)), out valueInCents);
          // Records are "id|cents|" read with a leading "|". Example: "|1|1500|2|300|" gives
          // 15.00, then 3.00.
          PaymentValues.Add((decimal)valueInCents / 100);
          valueRet = valueRet.Right(valueRet.Length - valueRet.At("|", 3));
        }
      }
      return true;
    }

    /// <summary>
    /// Carrega os relatórios gerenciais cadastrados na impressora.
    /// </summary>
    /// <param name="loadValues">Indica se a função carrega também os totalizadores dos relatórios gerenciais.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool LoadManagementReports(bool loadValues = false)
    {
      // No empty first entry here, unlike payment types and taxes, so position 0 is the first
      // report.
      Reports.Clear();
      ReportsCounters.Clear();

      ClearBuffers();

      AddCommand((byte)0x1A);
      AddParameter("13|0");
      if (!ExecuteCommand())
        return false;

      string valueRet = Return;
      valueRet = valueRet.Right(2) == "||" ? valueRet.Left(valueRet.Length - 1) : valueRet;

      while (valueRet.Length > 1)
      {
        if (!(valueRet.Length > 1))
          break;
        // Records are "index|name|", and the name is the second field.
        Reports.Add(Encoding.GetEncoding("iso-8859-1").GetString(Encoding.GetEncoding(850).GetBytes(valueRet.Substring(valueRet.At("|", 1) + 1, valueRet.At("|", 2) - (valueRet.At("|", 1) + 1)))));
        valueRet = valueRet.Right(valueRet.Length - (valueRet.At("|", 2) + 1));
      }

      if (loadValues)
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("2|0");
        if (!ExecuteCommand())
          return false;

        valueRet = "|" + Return;
        valueRet = valueRet.Right(2) == "||" ? valueRet.Left(valueRet.Length - 1) : valueRet;

        while (valueRet.Length > 1)
        {
          if (!(valueRet.Length > 1))
            break;
          int counter = 0;
          // Counters are "index|counter|" records read with a leading "|", as for the payment
          // values.
          int.TryParse(valueRet.Substring(valueRet.At("|", 2) + 1, valueRet.At("|", 3) - (valueRet.At("|", 2) + 1)), out counter);
          ReportsCounters.Add(counter);
          valueRet = valueRet.Right(valueRet.Length - valueRet.At("|", 3));
        }
      }
      return true;
    }

    /// <summary>
    /// Carrega as alíquotas de ICMS/ISSQN cadastradadas na impressora.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool LoadTaxes()
    {
      Taxes.Clear();
      // The empty first entry keeps positions equal to the printer's indexes, which
      // RegisterProduct and RegisterService send.
      Taxes.Add("");

      ClearBuffers();

      AddCommand((byte)0x1A);
      AddParameter("11|0");
      if (!ExecuteCommand())
        return false;

      string valueRet = Return;
      valueRet = valueRet.Right(2) == "||" ? valueRet.Left(valueRet.Length - 1) : valueRet;

      while (valueRet.Length > 1)
      {
        if (!(valueRet.Length > 1))
          break;
        string rate = valueRet.Substring(valueRet.At("|", 2) + 1, valueRet.At("|", 3) - (valueRet.At("|", 2) + 1));
        // Records are "index|type|value|" with the value in hundredths, stored as the type plus
        // "NN.NN%". "1|T|1800|" gives "T18.00%", the exact text RegisterProduct builds for 18. A
        // three-digit value such as 700 gives "T7.00%".
        Taxes.Add(string.Format("{0}{1:00}.{2:00}%", valueRet.Substring(valueRet.At("|", 1) + 1, valueRet.At("|", 2) - (valueRet.At("|", 1) + 1)), rate.Left(rate.Length - 2), rate.Right(2)));
        valueRet = valueRet.Right(valueRet.Length - (valueRet.At("|", 3) + 1));
      }
      return true;
    }

    /// <summary>
    /// Adiciona Recebimento Não Fiscal.
    /// </summary>
    /// <param name="value">Valor do recebimento não fiscal.</param>
    /// <param name="title">Título do recebimento não fiscal.</param>
    /// <param name="paymentType">Meio de pagamento utilizado no recebimento não fiscal.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool NonFiscalReceipt(decimal value, string title, string paymentType)
    {
      if (value <= 0)
      {
        SetLastError("O valor deve ser maior que zero.");
        return false;
      }

      // These three titles are cash movements sent with 0x17 rather than non-fiscal receipts: 1
      // for "suprimento" and "fundo de troco", 2 for "sangria". Matching ignores case and
      // surrounding spaces.
      if (title.TrimStart().TrimEnd().ToLower().InList("sangria", "suprimento", "fundo de troco"))
      {
        ClearBuffers();
        AddCommand((byte)0x17);
        // The value goes in whole cents without sign, so 150.00 becomes "15000".
        AddParameter(string.Format("{0}|{1}||", (title.TrimStart().TrimEnd().ToLower() == "suprimento" || title.TrimStart().TrimEnd().ToLower() == "fundo de troco" ? 1 : 2), (Math.Abs(value) * 100).ToString("#############")));
        if (!ExecuteCommand())
          return false;
      }
      else
      {
        // Both indexes are resolved before anything is sent, so an unknown title or payment type
        // opens no receipt.
        int nonFiscalIndex = GetNonFiscalIndex(title);
        if (nonFiscalIndex < 0)
          return false;

        int paymentIndex = GetPaymentIndex(paymentType);
        if (paymentIndex < 0)
          return false;

        ClearBuffers();
        AddCommand((byte)0x10);
        AddParameter("|||");
        if (!ExecuteCommand())
          return false;

        ClearBuffers();
        AddCommand((byte)0x11);
        // The zero-based title position goes as a one-based, two-digit index: 0 becomes "01".
        AddParameter(string.Format("{0}|{1}", (nonFiscalIndex + 1).ToString().PadLeft(2, '0'), (Math.Abs(value) * 100).ToString("#############")));
        if (!ExecuteCommand())
        {
          // Once the receipt is open, a failure cancels it. CancelFiscalReceipt picks the open
          // receipt or the last COO according to FiscalReceiptOpen.
          CancelFiscalReceipt(false);
          return false;
        }

        // Payment errors are neither displayed nor checked. The close below decides the outcome.
        IgnoreDisplayError = true;
        RegisterPayment(paymentType, value);
        IgnoreDisplayError = false;

        if (!CloseNonFiscalReceipt())
        {
          CancelFiscalReceipt(false);
          return false;
        }
      }
      // The base bookkeeping runs for both branches, and only after the printer accepted
      // everything.
      return base.NonFiscalReceipt(value, title, paymentType);
    }

    /// <summary>
    /// Abre a gaveta de dinheiro.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool OpenCashDrawer()
    {
      ClearBuffers();
      AddCommand((byte)0x06);

      return ExecuteCommand();
    }

    /// <summary>
    /// Abre uma cupom fiscal.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool OpenFiscalReceipt()
    {

      // The clock check comes first, and a failure stops before anything is printed.
      if (!VerifyPrinterTime())
        return false;

      // LowPaper returns False, not Fail, when its query fails, so only a confirmed low state
      // reaches SetLastError. A false result from SetLastError aborts.
      if ((LowPaper != TriStateReturn.Fail) && (LowPaper != TriStateReturn.False))
      {
        if (!SetLastError("A impressora está com pouco papel.", false, true))
          return false;
      }

      ClearBuffers();
      AddCommand((byte)0x01);
      //Montando a identificação do cliente
      string clientId = RemoveDiacritics((_CustomerCode ?? "").TrimStart().TrimEnd().Left(14)) + "|"; //código do cliente
      clientId += RemoveDiacritics((_CustomerName ?? "").TrimStart().TrimEnd().Left(30)) + "|"; //nome do cliente
      clientId += RemoveDiacritics((_CustomerAddress ?? "").TrimStart().TrimEnd().Left(79)) + "|"; //endereço do cliente
      // Fields are cut to 14, 30 and 79 chars with accents removed, and null counts as empty. The
      // values stay until SetCustomerInfo is called again, so they apply to every following
      // receipt.
      AddParameter(clientId);

      if (!ExecuteCommand())
        return false;

      return base.OpenFiscalReceipt();
    }

    /// <summary>
    /// Abre um relatório gerencial.
    /// </summary>
    /// <param name="reportName">Nome do relatório gerencial a ser aberto.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool OpenManagementReport(string reportName)
    {

      if (!VerifyPrinterTime())
        return false;

      // Loads on first use. An empty list after loading means the printer has no reports
      // configured.
      if (Reports.Count == 0)
        LoadManagementReports();
      if (Reports.Count == 0)
      {
        SetLastError("A impressora não possui relatórios gerenciais cadastrados.");
        return false;
      }

      int reportIndex = GetReportIndex(reportName);

      ClearBuffers();
      AddCommand((byte)0x0C);
      // GetReportIndex is zero-based and the printer is one-based, so index 2 sends "3". Zero or a
      // negative result sends report 1.
      AddParameter((reportIndex <= 0 ? 1 : reportIndex + 1).ToString());
      if (!ExecuteCommand())
        return false;

      return base.OpenManagementReport(reportName);
    }

    /// <summary>
    /// Abre um recebimento não fiscal cancelável.
    /// </summary>
    /// <param name="paymentType">Meio de pagamento onde o valor será acumulado.</param>
    /// <param name="paymentValue">Valor a ser acumulado no meio de pagamento.</param>
    /// <param name="fiscalReceipt">COO do recebimento não fiscal que será cancelado caso ocorra algum problema.</param>
    /// <param name="seqPaymentInCF">Número seqüencial do pagamento no cupom fiscal.</param>
    /// <param name="parcQuanty">Número total de parcelas a serem cobradas.</param>
    /// <param name="parcNumber">Número da parcela atual.</param>
    /// <param name="cpfCnpj">Número do CPF ou CNPJ do cliente, deve ser enviado somente os números.</param>
    /// <param name="name">Nome do cliente.</param>
    /// <param name="address">Endereço do cliente.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool OpenPaymentReceipt(string paymentType, decimal paymentValue, int fiscalReceipt, int seqPaymentInCF = 1, int parcQuanty = 1, int parcNumber = 1, string cpfCnpj = "", string name = "", string address = "")
    {
      int paymentIndex = GetPaymentIndex(paymentType);
      if (paymentIndex < 0)
        return false;

      ClearBuffers();
      AddCommand((byte)0x08);
      // Fields in order: payment sequence in the receipt, payment index, installment count,
      // installment number, CPF/CNPJ digits, name, address. With the defaults and index 3 this is
      // "1|3|1|1||||".
      AddParameter(seqPaymentInCF + "|" + paymentIndex + "|" + parcQuanty + "|" + parcNumber + "|" + cpfCnpj + "|" + name + "|" + address + "|");
      if (!ExecuteCommand())
        return false;

      return base.OpenPaymentReceipt(paymentType, paymentValue, fiscalReceipt);
    }

    /// <summary>
    /// Imprime um código de barras.
    /// </summary>
    /// <param name="barcode">Código de barras a ser impresso.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool PrintBarcode(string barcode)
    {
      return true;
    }

    /// <summary>
    /// Imprime o texto do cheque.
    /// </summary>
    /// <param name="text">Texto do cheque.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool PrintCheckText(string text)
    {
      return true;
    }

    /// <summary>
    /// Imprime informação do cliente.
    /// </summary>
    /// <param name="customerInfo">Informação do cliente.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool PrintCustomerInfo(string customerInfo)
    {
      return true;
    }

    /// <summary>
    /// Imprime um recebimento imutável.
    /// </summary>
    /// <param name="receiptText">Texto do recebimento imutável.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool PrintReceipt(string receiptText)
    {
      return PrintDocument(receiptText);
    }

    /// <summary>
    /// Imprime um relatório gerencial.
    /// </summary>
    /// <param name="reportText">Texto do relatório gerencial.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool PrintManagementReport(string reportText)
    {
      return PrintDocument(reportText);
    }

    /// <summary>
    /// Imprime um relatório gerencial.
    /// </summary>
    /// <param name="text">Texto do relatório gerencial.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    private bool PrintDocument(string text)
    {
      // The text is split at each "<cutpaper/>" tag and each piece goes out with 0x09. Paper is
      // cut only when more text follows.
      if (text.At("<cutpaper/>") > 0)
      {
        while (text.At("<cutpaper/>") > 0)
        {
          ClearBuffers();
          AddCommand((byte)0x09);
          AddParameter(text.Left(text.At("<cutpaper/>") - 1));
          if (!ExecuteCommand())
            return false;
          // 11 is the length of "<cutpaper/>", so this skips the tag.
          text = text.Right(text.Length - (text.At("<cutpaper/>") + 11));
          if (!string.IsNullOrEmpty(text))
            CutPaper();
        }
        if (!string.IsNullOrEmpty(text))
        {
          ClearBuffers();
          AddCommand((byte)0x09);
          AddParameter(text);
          if (!ExecuteCommand())
            return false;
        }
        return true;
      }
      else
      {
        // Without tags the text goes in chunks: 512 chars when the name-prefix test matches, 1023
        // otherwise. Example: 1500 chars on the other printers go as 1023 and then 477.
        bool okReturn = false;
        string strText = "";
        string printer = FiscalFile.Default.PrinterName.ToLower();
        var maxBytesForSend = printer.Left(printer.At(" ")) == "epson" ? 512 : 1023;
        do
        {
          ClearBuffers();
          AddCommand((byte)0x09);
          strText = text.Left(maxBytesForSend);
          if (strText.Length > 0)
          {
            text = text.Right(text.Length - strText.Length);
            AddParameter(strText);
            okReturn = ExecuteCommand();
            if (!okReturn)
              break;
          }

          // A remainder made only of trailing whitespace is dropped instead of being sent.
          if (text.TrimEnd().Length == 0)
            text = "";


        } while (text.Length > 0);

        // Empty input sends nothing and returns false.
        return okReturn;
      }
    }

    /// <summary>
    /// Lê as informações fiscais do ECF.
    /// </summary>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool ReadFiscalInformation()
    {
      // Cached values are reset first, so a failure partway leaves zeros and MinValue rather than
      // old data.
      _UserDateTime = DateTime.MinValue;
      _UserGrandTotal = 0;
      _UserNumber = 0;
      _UserRestartCounter = 0;
      _InitialOperation = 0;
      _LastFiscalDate = DateTime.MinValue;
      _NonFiscalTotal = 0;
      _NonFiscalCounter = 0;

      ClearBuffers();

      AddCommand((byte)0x1A);
      AddParameter("3|0");

      if (!ExecuteCommand())
        return false;

      // calcula total e contador de não fiscais
      string valueRet = Return;
      decimal valueRetDecimal = 0;
      int valueRetInt = 0;
      // Records are "index|counter|cents|", and both are summed over all titles. Example:
      // "01|4|2500|02|1|500|" gives counter 5 and total 30.00.
      while (valueRet.At("|") > 0)
      {
        int valueRetInt2 = 0;
        int.TryParse(valueRet.Substring(valueRet.At("|", 1) + 1, valueRet.At("|", 2) - (valueRet.At("|", 1) + 1)), out valueRetInt2);
        valueRetInt += valueRetInt2;
        decimal valueRetDecimal2 = 0;
        decimal.TryParse(valueRet.Substring(valueRet.At("|", 2) + 1, valueRet.At("|", 3) - (valueRet.At("|", 2) + 1)), out valueRetDecimal2);
        valueRetDecimal += (valueRetDecimal2 / 100);
        valueRet = valueRet.Right(valueRet.Length - (valueRet.At("|", 3) + 1));
      }
      _NonFiscalTotal = valueRetDecimal;
      _NonFiscalCounter = valueRetInt;

      // Rebuilt from scratch on every read.
      SalesTaxes.Clear();

      // recupera alíquotas de ICMS/ISSQN
      valueRet = ReturnTaxes();
      while (valueRet.At("|") > 0)
      {
        // ReturnTaxes records are "index|type|rate|base|". Rates whose base is zero are skipped.
        if (decimal.Parse(valueRet.Substring(valueRet.At("|", 3) + 1, valueRet.At("|", 4) - (valueRet.At("|", 3) + 1))) / 100 == 0)
        {
          valueRet = valueRet.Right(valueRet.Length - (valueRet.At("|", 4) + 1));
          continue;
        }

        TaxInfo tax = new TaxInfo();
        string taxType = valueRet.Substring(valueRet.At("|", 1) + 1, valueRet.At("|", 2) - (valueRet.At("|", 1) + 1));
        tax.Type = (byte)(taxType == "T" ? 0 : 1);
        // Example: "01|T|18.00|10000|" gives title "01T1800", percent 18, base 100.00 and tax
        // 18.00. Type "T" maps to 0 and anything else to 1.
        tax.Title = string.Format("{0:00}{1}{2:00}{3:00}", valueRet.Left(valueRet.At("|")), valueRet.Substring(valueRet.At("|", 1) + 1, valueRet.At("|", 2) - (valueRet.At("|", 1) + 1)), valueRet.Substring(valueRet.At("|", 2) + 1, valueRet.At(".", 1) - (valueRet.At("|", 2) + 1)), valueRet.Substring(valueRet.At(".", 1) + 1, valueRet.At("|", 3) - (valueRet.At(".", 1) + 1)));
        tax.Percent = decimal.Parse(string.Format("{0}{1}", valueRet.Substring(valueRet.At("|", 2) + 1, valueRet.At(".", 1) - (valueRet.At("|", 2) + 1)), valueRet.Substring(valueRet.At(".", 1) + 1, valueRet.At("|", 3) - (valueRet.At(".", 1) + 1)))) / 100;
        tax.BaseValue = decimal.Parse(valueRet.Substring(valueRet.At("|", 3) + 1, valueRet.At("|", 4) - (valueRet.At("|", 3) + 1))) / 100;
        tax.TaxValue = tax.BaseValue * (tax.Percent / 100);
        SalesTaxes.Add(tax);

        valueRet = valueRet.Right(valueRet.Length - (valueRet.At("|", 4) + 1));
      }

      // recupera alíquotas em estado especiais F, I e N
      ClearBuffers();

      // The "6|0" reply lists the untaxed totals as "code|cents|".
      AddCommand((byte)0x1A);
      AddParameter("6|0");
      if (!ExecuteCommand())
        return false;

      valueRet = Return;
      while (valueRet.At("|") > 0)
      {
        if (decimal.Parse(valueRet.Substring(valueRet.At("|", 1) + 1, valueRet.At("|", 2) - (valueRet.At("|", 1) + 1))) / 100 == 0)
        {
          valueRet = valueRet.Right(valueRet.Length - (valueRet.At("|", 2) + 1));
          continue;
        }

        TaxInfo tax = new TaxInfo();
        string taxStatus = valueRet.Left(valueRet.At("|"));
        // F1, I1 and N1 count as type 0, and other codes as type 1. Percent is 0 here, so TaxValue
        // is always 0.
        tax.Type = (byte)(taxStatus.InList("F1", "I1", "N1") ? 0 : 1);
        tax.Title = taxStatus;
        tax.Percent = 0;
        tax.BaseValue = decimal.Parse(valueRet.Substring(valueRet.At("|", 1) + 1, valueRet.At("|", 2) - (valueRet.At("|", 1) + 1))) / 100;
        tax.TaxValue = tax.BaseValue * (tax.Percent / 100);

        SalesTaxes.Add(tax);
        valueRet = valueRet.Right(valueRet.Length - (valueRet.At("|", 2) + 1));
        continue;
      }

      // Payment, non-fiscal and report totals are reloaded last, each with its own commands. Any
      // failure fails the whole read.
      if (!LoadPaymentTypes(true))
        return false;

      if (!LoadNonFiscalTitles(true))
        return false;

      if (!LoadManagementReports(true))
        return false;

      return true;
    }

    /// <summary>
    /// Retorna as alíquotas de isso e icms cadastradas do equipamento.
    /// </summary>
    /// <returns>Lista de alíquotas do icms e iss cadastradas no equipamento.</returns>
    private string ReturnTaxes()
    {
      // Returns "" whenever one of the reads fails.
      string retorno = "";

      ClearBuffers();

      AddCommand((byte)0x1A);
      AddParameter("5|0");

      if (!ExecuteCommand())
        return retorno;

      string strTaxesFromEquip = Return;

      if (string.IsNullOrWhiteSpace(strTaxesFromEquip))
        return retorno;

      strTaxesFromEquip += (strTaxesFromEquip.TrimStart().TrimEnd().Right(1) != "|" ? "|" : "");

      strTaxesFromEquip = strTaxesFromEquip.Right(2) == "||" ? strTaxesFromEquip.Left(strTaxesFromEquip.Length - 1) : strTaxesFromEquip;

      List<string> listTaxes = new List<string>();

      // Each list entry is the first four fields of a record. The loop relies on every record
      // having four "|".
      for (string taxes = strTaxesFromEquip; taxes.At("|") > -1; taxes = taxes.Right(taxes.Length - (taxes.At("|", 4) + 1)))
      {
        listTaxes.Add(taxes.Left(taxes.At("|", 4) + 1));
      }

      ClearBuffers();
      // Base amounts are not in the rate list. They are taken from the X reading text returned by
      // 0x14 with parameter "1".
      AddCommand((byte)0x14);
      AddParameter("1");
      if (!ExecuteCommand())
        return "";

      string strLeituraX = "";
      string printer = FiscalFile.Default.PrinterName.ToLower();
      bool isEpson = printer.Left(printer.At(" ")) == "epson";

      // When isEpson is true the reading is used as received. Otherwise it is re-encoded like the
      // other reply texts.
      if (isEpson)
        strLeituraX = Return;
      else
        strLeituraX = Encoding.GetEncoding("iso-8859-1").GetString(Encoding.GetEncoding(850).GetBytes(Return));

      if (string.IsNullOrWhiteSpace(strLeituraX))
        return retorno;

      // Keeps only the ICMS block: from its header, from the "totalizador" line up to the first
      // "total " line, with commas turned into dots and its first line removed. The header text
      // depends on isEpson.
      strLeituraX = strLeituraX.Right(strLeituraX.Length - strLeituraX.ToLower().At(isEpson ? "─── icms ───" : "---icms---"));

      strLeituraX = strLeituraX.Right(strLeituraX.Length - strLeituraX.ToLower().At("totalizador"));
      strLeituraX = strLeituraX.Left(strLeituraX.ToLower().At("total ")).Replace(",", ".");
      strLeituraX = strLeituraX.Right(strLeituraX.Length - (strLeituraX.At("\n") + 1));

      if (strLeituraX.Right(1) != "\n")
        strLeituraX += "\n";

      foreach (string item in listTaxes)
      {
        string strTax = item;
        if (strTax.Right(1) != "|")
          strTax += "|";

        string taxType = strTax.Left(strTax.At("|"));
        string taxIndex = strTax.Substring(strTax.At("|", 1) + 1, strTax.At("|", 2) - (strTax.At("|", 1) + 1));
        string taxValue = strTax.Substring(strTax.At("|", 2) + 1, strTax.At("|", 3) - (strTax.At("|", 2) + 1));

        // One line is consumed per rate, so rates must come in the same order as the lines of the
        // reading.
        string strTaxSearch = strLeituraX.Substring(strLeituraX.At(taxIndex + taxValue), strLeituraX.At("\n") - strLeituraX.At(taxIndex + taxValue));
        strLeituraX = strLeituraX.Right(strLeituraX.Length - (strLeituraX.At("\n") + 1));

        // From the matching line, the last word is dropped and separators are removed. What
        // follows the first space becomes the amount.
        strTaxSearch = strTaxSearch.Left(strTaxSearch.Rat(" ")).TrimStart().TrimEnd().Replace(".", "").Replace(",", "");

        string findValue = taxType + "|" + taxIndex + "|" + taxValue + "|" + strTaxSearch.Right(strTaxSearch.Length - strTaxSearch.At(" ", 1)).TrimStart().TrimEnd() + "|";

        // The record in the original text is replaced by the four-field "type|index|rate|amount|"
        // form, which ReadFiscalInformation parses.
        strTaxesFromEquip = strTaxesFromEquip.Replace(item, findValue);
      }

      return strTaxesFromEquip;
    }

    /// <summary>
    /// Realiza leitura da memória fiscal e gera um arquivo MFD.
    /// </summary>
    /// <param name="startDate">Data de início da leitura da memória.</param>
    /// <param name="finishDate">Data do fim da leitura da memória.</param>
    /// <param name="fileName">Nome do arquivo de saída com os dados da memória fiscal.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    private bool ReadOperations(DateTime? startDate, DateTime? finishDate, int? startCounter, int? finishCounter, string fileName)
    {
      string start = null;
      string finish = null;

      // Counters are used only when startDate is null, and then both counters must have values.
      if (!startDate.HasValue)
      {
        start = startCounter.Value.ToString();
        finish = finishCounter.Value.ToString();
      }
      else
      {
        start = startDate.Value.ToString("ddMMyyyy");
        finish = finishDate.Value.ToString("ddMMyyyy");
      }

      // Read before the port is closed, because UserNumber queries the printer when not cached.
      int userNumber = UserNumber;
      // The DLL opens the serial port itself, so this object releases it. Every exit path below
      // reopens it.
      ClosePrinter();
      StringBuilder psPorta = new StringBuilder();
      StringBuilder psMsgErro = new StringBuilder(101);

      //Antes de chamar a unit, remove o atributo Read-Only do BemafI32.ini.
      try
      {
        // Setting only Archive clears ReadOnly so the port can be written into the ini file. A
        // missing file also ends up here.
        System.IO.File.SetAttributes(EnvironmentBase.CurrentDirectory + "BemaFI32.ini", System.IO.FileAttributes.Archive);
      }
      catch
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Não foi possível remover o atributo de somente leitura do arquivo Bemafi32.ini." });
        ReopenPrinter();
        return false;
      }

      // A false result with last error 0 falls back to the current PortName.
      if (!GetPrivateProfileString("Sistema", "Porta", "", psPorta, 100, EnvironmentBase.CurrentDirectory + "BemaFI32.ini"))
      {
        if ((uint)GetLastError() != 0)
        {
          uint dw = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, psMsgErro, (uint)101, null);
          OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro recuperando a porta serial da impressora no arquivo \"BemaFI32.ini\".\n\n" + psMsgErro.ToString() });
          ReopenPrinter();
          return false;
        }
        else
          psPorta.Append(PortName);
      }

      // The ini is rewritten only when its port differs from this object's.
      if (psPorta.ToString() != PortName)
      {
        if (!WritePrivateProfileString("Sistema", "Porta", PortName, EnvironmentBase.CurrentDirectory + "BemaFI32.ini"))
        {
          uint dw = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, psMsgErro, (uint)101, null);
          OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Erro atualizando a porta serial da impressora no arquivo \"{0}BemaFI32.ini\".\n\n", EnvironmentBase.CurrentDirectory) + psMsgErro.ToString() });
          ReopenPrinter();
          return false;
        }
      }

      int _Ret = 0;

      if (FileTools.FileExists(fileName))
        FileTools.FileDelete(fileName);

      // 1 is the DLL's success value throughout. ReturnPrinterError describes other values.
      _Ret = Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD("1");
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro habilitando retorno estendido da MFD.\n\n" + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      // The comparison is false when either date is null, so the check only applies to date
      // ranges.
      if (startDate > finishDate)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "A data inicial não pode ser maior que a data final.", Image = MessageWindowImage.Error });
        ReopenPrinter();
        return false;
      }

      //Cria arquivo do espelho
      string cChavePublica = "PUBLIC_KEY_PLACEHOLDER";
      string cChavePrivada = "PRIVATE_KEY_PLACEHOLDER";
      // "C" selects counters and "D" dates, according to startDate.
      _Ret = Bematech_FI_EspelhoMFD(fileName, start, finish, (!startDate.HasValue ? "C" : "D"), userNumber.ToString(), cChavePublica, cChavePrivada);
      ReopenPrinter();
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Não foi possível gerar o arquivo {0}.\n\n", fileName) + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }
      return true;
    }

    public override bool ReadOperations(DateTime startDate, DateTime finishDate, string fileName)
    {
      return ReadOperations(startDate, finishDate, null, null, fileName);
    }

    public override bool ReadOperations(int startCounter, int finishCounter, string fileName)
    {
      return ReadOperations(null, null, startCounter, finishCounter, fileName);
    }    

    public override bool ReadMFDFile(string type, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      // With no dates and no counters, the whole memory is read.
      return ReadMFDFile(type, new DateTime?(), new DateTime?(), new int?(), new int?(), fileName, deleteMfdFileWhenEspelho);
    }

    public override bool ReadMFDFile(string type, DateTime startDate, DateTime finishDate, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      return ReadMFDFile(type, startDate, finishDate, null, null, fileName, deleteMfdFileWhenEspelho);
    }

    public override bool ReadMFDFile(string type, int startOperationCount, int finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      return ReadMFDFile(type, null, null, startOperationCount, finishOperationCount, fileName, deleteMfdFileWhenEspelho);
    }

    /// <summary>
    /// Retorna a descrição do código de retorno da DLL da impressora.
    /// </summary>
    /// <param name="printerReturn">Código de retorno da DLL.</param>
    /// <returns>Código e descrição do retorno.</returns>
    private string ReturnPrinterError(int printerReturn)
    {
      // Maps DLL return codes to text. Example: -2 gives "-2 - Parâmetro inválido.".
      string strReturn;
      switch (printerReturn)
      {
        case -27: strReturn = "Status da impressora diferente de 6,0,0 (ACK, ST1 e ST2)."; break;
        case 0: strReturn = "Erro de comunicação."; break;
        case -1: strReturn = "Erro de execução (impressora desconhecida)."; break;
        case -2: strReturn = "Parâmetro inválido."; break;
        case -4: strReturn = "O arquivo de inicialização BemaFI32.ini não foi encontrado no diretório de sistema do Windows."; break;
        case -5: strReturn = "Erro ao abrir a porta de comunicação."; break;
        case -8: strReturn = "Erro ao criar ou gravar no arquivo STATUS.TXT ou RETORNO.TXT."; break;
        default: strReturn = "Erro desconhecido"; break;
      }
      return string.Format("{0} - " + strReturn, printerReturn);
    }

    /// <summary>
    /// Realiza leitura da memória fiscal e gera um arquivo MFD.
    /// </summary>
    /// <param name="startDate">Data de início da leitura da memória.</param>
    /// <param name="finishDate">Data do fim da leitura da memória.</param>
    /// <param name="fileName">Nome do arquivo de saída com os dados da memória fiscal.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    private bool ReadMFDFilePrinterCommand(string type, DateTime? startDate, DateTime? finishDate, int? startOperationCount, int? finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      string strError = "";
      // Nullable comparisons are false when either side is null, so these checks fire only with
      // both ends given.
      if (startDate > finishDate)
        strError = "A data inicial não pode ser maior que a data final.";
      else if (startOperationCount > finishOperationCount)
        strError = "O número da redução Z inicial não pode ser maior que a redução Z final.";

      if (!string.IsNullOrWhiteSpace(strError))
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = strError, Image = MessageWindowImage.Error });
        return false;
      }

      // A missing end takes the other end's value. Only finishDate given means a single-day range
      // on that date.
      startDate = (!startDate.HasValue && finishDate.HasValue) ? finishDate : startDate;
      finishDate = (!finishDate.HasValue && startDate.HasValue) ? startDate : finishDate;
      startOperationCount = (!startOperationCount.HasValue && finishOperationCount.HasValue) ? finishOperationCount : startOperationCount;
      finishOperationCount = (!finishOperationCount.HasValue && startOperationCount.HasValue) ? startOperationCount : finishOperationCount;

      // Dates take precedence. Counters apply only when the dates are incomplete.
      bool UseDate = startDate.HasValue || finishDate.HasValue;
      bool UseOperationCount = (startOperationCount.HasValue || finishOperationCount.HasValue) && (!startDate.HasValue || !finishDate.HasValue);

      // Type matching ignores case here.
      if (type.ToLower().InList("espelho", "ac_1704"))
      {
        // The DLL opens its own connection at 115200 baud, so the port is released first and
        // reopened after the DLL calls.
        ClosePrinter();

        // Needs at least one row in Ljv_Id_Paf_Ecf, and the highest Versao_Paf_Ecf is used.
        // Document numbers lose ".", "/" and "-": "12.345/6-7" becomes "1234567".
        var qryIdPafECF = DatabaseModel.Connection.CreateCommand("Select * From Ljv_Id_Paf_Ecf Order By Versao_Paf_Ecf Desc Limit 1");
        LjvIdPafEcfModel ljvIdPafECF = qryIdPafECF.ExecuteQuery<LjvIdPafEcfModel>().FirstOrDefault();

        int nRetorno = EPSON_Serial_Abrir_Porta(115200, 0);

        nRetorno = EPSON_Config_Habilita_EAD(false);

        nRetorno = EPSON_Config_Dados_PAFECF(
          ljvIdPafECF.ShCnpj.Replace(".", "").Replace("/", "").Replace("-", ""),
          ljvIdPafECF.ShIe.Replace(".", "").Replace("/", "").Replace("-", ""),
          ljvIdPafECF.ShIm.Replace(".", "").Replace("/", "").Replace("-", ""),
          ljvIdPafECF.ShRazaoSocial,
          ljvIdPafECF.PrincipalExeNome,
          ljvIdPafECF.VersaoPafEcf,
          ljvIdPafECF.PrincipalExeMd5,
          ljvIdPafECF.VersaoErPafEcf
        );

        
        string paramInicialMfd = UseDate ? startDate.GetValueOrDefault().ToString("ddMMyyyy") : (UseOperationCount ? startOperationCount.GetValueOrDefault().ToString("00000000") : "0");
        string paramFinalMfd = UseDate ? finishDate.GetValueOrDefault().ToString("ddMMyyyy") : (UseOperationCount ? finishOperationCount.GetValueOrDefault().ToString("00000000") : "0");

        // espelho sends 255 in the fifth argument and ac_1704 sends 2 in the sixth. The output
        // path has no extension, because the DLL adds its own suffix.
        EPSON_Obter_Dados_MF_MFD(
          paramInicialMfd,
          paramFinalMfd,
          UseDate ? 0 : (UseOperationCount ? 1 : 3),
          type.ToLower() == "espelho" ? 255 : 0,
          type.ToLower() == "ac_1704" ? 2 : 0,
          0,
          Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName)
        );

        nRetorno = EPSON_Serial_Fechar_Porta();
        ReopenPrinter();

        // The first file found with one of these suffixes replaces fileName. The method returns
        // true even if none exists.
        List<string> files = new List<string>();
        files.Add("_ESP.txt");
        files.Add("_CTP.txt");
        files.Add("_SIN.txt");
        files.Add("_SPED.txt");

        foreach (var item in files)
        {
          string tempFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + item;

          if (File.Exists(tempFileName))
          {
            if (File.Exists(fileName))
              File.Delete(fileName);
            File.Move(tempFileName, fileName);
            break;
          }
        }

        return true;
      }
      else
      {
        ClearBuffers();
        // "mfd" uses 0x68 and any other type 0x67. Mode is 1 for dates, 2 for counters, and 4
        // (mfd) or 3 (other) for everything. Dates go as ddMMyyyy and counters as eight digits: 15
        // becomes "00000015".
        AddCommand((byte)(type.ToLower() == "mfd" ? 0x68 : 0x67));
        AddParameter(
          string.Format("{0}|{1}|{2}",
            (UseDate ? 1 : (UseOperationCount ? 2 : (type.ToLower() == "mfd" ? 4 : 3))),
            (UseDate ? startDate.GetValueOrDefault().ToString("ddMMyyyy") : (UseOperationCount ? startOperationCount.GetValueOrDefault().ToString("00000000") : "0")),
            (UseDate ? finishDate.GetValueOrDefault().ToString("ddMMyyyy") : (UseOperationCount ? finishOperationCount.GetValueOrDefault().ToString("00000000") : "0"))
          )
        );

        if (!ExecuteCommand())
          return false;

        // ReturnBytes holds the payload of all blocks joined by Flux, written unchanged.
        File.WriteAllBytes(fileName, this.ReturnBytes);

        return true;
      }
    }

    /// <summary>
    /// Realiza leitura da memória fiscal e gera um arquivo MFD.
    /// </summary>
    /// <param name="startDate">Data de início da leitura da memória.</param>
    /// <param name="finishDate">Data do fim da leitura da memória.</param>
    /// <param name="fileName">Nome do arquivo de saída com os dados da memória fiscal.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    private bool ReadMFDFile(string type, DateTime? startDate, DateTime? finishDate, int? startOperationCount, int? finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
    {
      string printer = FiscalFile.Default.PrinterName.ToLower();
      // When the name-prefix test matches, the memory is read with printer commands. Otherwise it
      // goes through the DLL.
      if (printer.Left(printer.At(" ")) == "epson")
        return ReadMFDFilePrinterCommand(type, startDate, finishDate, startOperationCount, finishOperationCount, fileName, deleteMfdFileWhenEspelho);

      // Read before the port is closed, for the same reason as in ReadOperations.
      int userNumber = UserNumber;
      ClosePrinter();
      int _Ret; int iAck = 0, iSt1 = 0, iSt2 = 0;

      if (FileTools.FileExists(fileName))
        FileTools.FileDelete(fileName);

      _Ret = Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD("1");
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro habilitando retorno estendido da MFD.\n\n" + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      string cReducaoInicial = null;
      string cReducaoFinal = null;

      // Dates are used only when both are given and no counter is. Otherwise counters are used.
      bool UseAllData = !startDate.HasValue && !finishDate.HasValue
                        && !startOperationCount.HasValue && !finishOperationCount.HasValue;
      bool UseDate = false;
      if (!UseAllData)
      {
        UseDate = startDate.HasValue && finishDate.HasValue
                  && !startOperationCount.HasValue && !finishOperationCount.HasValue;
        // Dates go as dd/MM/yy. Counters keep their last six digits: 123 becomes "000123", 1234567
        // becomes "234567", and a missing counter becomes "000000".
        cReducaoInicial = UseDate ? startDate.Value.ToString("dd/MM/yy") :
                          StringExtension.Right(startOperationCount.ToString().PadLeft(7, '0'), 6);
        cReducaoFinal = UseDate ? finishDate.Value.ToString("dd/MM/yy") :
                        StringExtension.Right(
          finishOperationCount.ToString().PadLeft(7, '0'), 6);
      }

      if (startDate > finishDate)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "A data inicial não pode ser maior que a data final.", Image = MessageWindowImage.Error });
        ReopenPrinter();
        return false;
      }

      // Type names are case-sensitive here: "MFD", "MF", "AC_1704", "Espelho". Download mode is
      // "4" for everything, "1" for dates, "3" for counters.
      if (type == "MFD")
        _Ret = Bematech_FI_DownloadMFDCV0909(fileName, (UseAllData ? "4" : (UseDate ? "1" : "3")), cReducaoInicial, cReducaoFinal);
      else if (type == "MF")
        _Ret = Bematech_FI_DownloadMFCV0909(fileName, (UseAllData ? "4" : (UseDate ? "1" : "3")), cReducaoInicial, cReducaoFinal);
      else if (type == "AC_1704")
      {
        // AC_1704 downloads to a temporary mfd.tmp next to the output, converts it only when the
        // download returned 1, and then deletes it.
        string mfdFilePath = Path.GetDirectoryName(fileName) + "\\mfd.tmp";
        _Ret = Bematech_FI_DownloadMFDCV0909(mfdFilePath, (UseAllData ? "4" : (UseDate ? "1" : "3")), cReducaoInicial, cReducaoFinal);
        if (!File.Exists(mfdFilePath))
        {
          OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Não foi possível criar o arquivo \"MFD.tmp\" para a geração do arquivo {0}.\n\n", fileName) + ReturnPrinterError(_Ret) });
          ReopenPrinter();
          return false;
        }
        if (_Ret == 1)
          Bematech_FI_GeraRegistrosTipoECV0909(mfdFilePath, "", fileName, cReducaoInicial, cReducaoFinal, "TDM", "");
        File.Delete(mfdFilePath);
      }
      else if (type == "Espelho")
      {
        //Cria arquivo do espelho
        string cChavePublica = "PUBLIC_KEY_PLACEHOLDER";
        string cChavePrivada = "PRIVATE_KEY_PLACEHOLDER";
        _Ret = Bematech_FI_EspelhoMFD(fileName, cReducaoInicial, cReducaoFinal, (!startDate.HasValue ? "C" : "D"), "1", cChavePublica, cChavePrivada);
      }

      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Não foi possível gerar o arquivo {0}.\n\n", fileName) + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      // This status call must also return 1 for the method to succeed.
      _Ret = Bematech_FI_RetornoImpressora(ref iAck, ref iSt1, ref iSt2);
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro recuperando o retorno da impressora.\n\n" + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      ReopenPrinter();
      return true;
    }

    /// <summary>
    ///  Realiza leitura da memória fiscal.
    /// </summary>
    /// <param name="startDate">Data de início da leitura da memória.</param>
    /// <param name="finishDate">Data do fim da leitura da memória.</param>
    /// <param name="summary">Informa se a leitura da memória será de acordo com a leitura X ou Z.</param>
    private bool ReadFiscalMemoryFilePrinterCommand(DateTime? startDate, DateTime? finishDate, int? startOperationCount, int? finishOperationCount, bool summary)
    {
      string strError = "";
      if (startDate > finishDate)
        strError = "A data inicial não pode ser maior que a data final.";
      else if (startOperationCount > finishOperationCount)
        strError = "O número da redução Z inicial não pode ser maior que a redução Z final.";

      if (!string.IsNullOrWhiteSpace(strError))
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = strError, Image = MessageWindowImage.Error });
        return false;
      }

      ClearBuffers();
      AddCommand((byte)0x16);

      // Same range completion and precedence as ReadMFDFilePrinterCommand.
      startDate = (!startDate.HasValue && finishDate.HasValue) ? finishDate : startDate;
      finishDate = (!finishDate.HasValue && startDate.HasValue) ? startDate : finishDate;
      startOperationCount = (!startOperationCount.HasValue && finishOperationCount.HasValue) ? finishOperationCount : startOperationCount;
      finishOperationCount = (!finishOperationCount.HasValue && startOperationCount.HasValue) ? startOperationCount : finishOperationCount;

      bool UseDate = startDate.HasValue || finishDate.HasValue;
      bool UseOperationCount = (startOperationCount.HasValue || finishOperationCount.HasValue) && (!startDate.HasValue || !finishDate.HasValue);

      // Format is "0|kind|mode|start|end": summary sends 2 and full sends 1. Mode is 1 for dates,
      // 2 for counters, 3 for everything.
      AddParameter(
        string.Format("0|{0}|{1}|{2}|{3}",
          (summary ? 2 : 1),
          (UseDate ? 1 : (UseOperationCount ? 2 : 3)),
          (UseDate ? startDate.GetValueOrDefault().ToString("ddMMyyyy") : (UseOperationCount ? startOperationCount.GetValueOrDefault().ToString("00000000") : "0")),
          (UseDate ? finishDate.GetValueOrDefault().ToString("ddMMyyyy") : (UseOperationCount ? finishOperationCount.GetValueOrDefault().ToString("00000000") : "0"))
        )
      );
      if (!ExecuteCommand())
        return false;

      return true;
    }
    /// <summary>
    ///  Realiza leitura da memória fiscal.
    /// </summary>
    /// <param name="startDate">Data de início da leitura da memória.</param>
    /// <param name="finishDate">Data do fim da leitura da memória.</param>
    /// <param name="summary">Informa se a leitura da memória será de acordo com a leitura X ou Z.</param>
    public override bool ReadFiscalMemory(DateTime startDate, DateTime finishDate, bool summary)
    {
      string printer = FiscalFile.Default.PrinterName.ToLower();
      if (printer.Left(printer.At(" ")) == "epson")
        return ReadFiscalMemoryFilePrinterCommand(startDate, finishDate, null, null, summary);

      ClosePrinter();
      StringBuilder psPorta = new StringBuilder();
      StringBuilder psMsgErro = new StringBuilder(101);

      //Antes de chamar a unit, remove o atributo Read-Only do BemafI32.ini.
      try
      {
        File.SetAttributes(EnvironmentBase.CurrentDirectory + "BemaFI32.ini", FileAttributes.Archive);
      }
      catch
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Não foi possível remover o atributo de somente leitura do arquivo Bemafi32.ini." });
        ReopenPrinter();
        return false;
      }

      // Unlike ReadOperations, any failure to read the port here aborts, including a missing key.
      if (!GetPrivateProfileString("Sistema", "Porta", "", psPorta, 100, EnvironmentBase.CurrentDirectory + "BemaFI32.ini"))
      {
        uint dw = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, psMsgErro, (uint)101, null);
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro recuperando a porta serial da impressora no arquivo \"BemaFI32.ini\".\n\n" + psMsgErro.ToString() });
        ReopenPrinter();
        return false;
      }

      if (psPorta.ToString() != PortName)
      {
        if (!WritePrivateProfileString("Sistema", "Porta", PortName, EnvironmentBase.CurrentDirectory + "BemaFI32.ini"))
        {
          uint dw = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, psMsgErro, (uint)101, null);
          OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Erro atualizando a porta serial da impressora no arquivo \"{0}BemaFI32.ini\".\n\n", EnvironmentBase.CurrentDirectory) + psMsgErro.ToString() });
          ReopenPrinter();
          return false;
        }
      }

      int _Ret = 0, iAck = 0, iSt1 = 0, iSt2 = 0;

      // Dates go as dd/MM/yyyy, with "S" for summary and "C" otherwise.
      _Ret = Bematech_FI_LeituraMemoriaFiscalDataCV0909(startDate.ToString("dd/MM/yyyy"), finishDate.ToString("dd/MM/yyyy"), (summary ? "S" : "C"));
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Não foi possível efetuar a leitura.\n\n") + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      _Ret = Bematech_FI_RetornoImpressora(ref iAck, ref iSt1, ref iSt2);
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro recuperando o retorno da impressora.\n\n" + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      ReopenPrinter();
      // The base runs only after both DLL calls returned 1.
      return base.ReadFiscalMemory(startDate, finishDate, summary);
    }

    public override bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary)
    {
      string printer = FiscalFile.Default.PrinterName.ToLower();
      if (printer.Left(printer.At(" ")) == "epson")
        return ReadFiscalMemoryFilePrinterCommand(null, null, startZReport, finishZReport, summary);

      ClosePrinter();
      StringBuilder psPorta = new StringBuilder();
      StringBuilder psMsgErro = new StringBuilder(101);

      //Antes de chamar a unit, remove o atributo Read-Only do BemafI32.ini.
      try
      {
        File.SetAttributes(EnvironmentBase.CurrentDirectory + "BemaFI32.ini", FileAttributes.Archive);
      }
      catch
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Não foi possível remover o atributo de somente leitura do arquivo Bemafi32.ini." });
        ReopenPrinter();
        return false;
      }

      if (!GetPrivateProfileString("Sistema", "Porta", "", psPorta, 100, EnvironmentBase.CurrentDirectory + "BemaFI32.ini"))
      {
        uint dw = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, psMsgErro, (uint)101, null);
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro recuperando a porta serial da impressora no arquivo \"BemaFI32.ini\".\n\n" + psMsgErro.ToString() });
        ReopenPrinter();
        return false;
      }

      if (psPorta.ToString() != PortName)
      {
        if (!WritePrivateProfileString("Sistema", "Porta", PortName, EnvironmentBase.CurrentDirectory + "BemaFI32.ini"))
        {
          uint dw = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, psMsgErro, (uint)101, null);
          OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Erro atualizando a porta serial da impressora no arquivo \"{0}BemaFI32.ini\".\n\n", EnvironmentBase.CurrentDirectory) + psMsgErro.ToString() });
          ReopenPrinter();
          return false;
        }
      }

      int _Ret = 0, iAck = 0, iSt1 = 0, iSt2 = 0;

      // Reduction numbers are sent as plain digits, without padding.
      _Ret = Bematech_FI_LeituraMemoriaFiscalReducaoCV0909(startZReport.ToString(), finishZReport.ToString(), (summary ? "S" : "C"));
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Não foi possível efetuar a leitura.\n\n") + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      _Ret = Bematech_FI_RetornoImpressora(ref iAck, ref iSt1, ref iSt2);
      if (_Ret != 1)
      {
        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro recuperando o retorno da impressora.\n\n" + ReturnPrinterError(_Ret) });
        ReopenPrinter();
        return false;
      }

      ReopenPrinter();
      return base.ReadFiscalMemory(startZReport, finishZReport, summary);
    }

    /// <summary>
    /// Registra venda de um produto.
    /// </summary>
    /// <param name="productCode">Código do produto.</param>
    /// <param name="description">Descrição do produto.</param>
    /// <param name="unit">Unidade de medida do produto.</param>
    /// <param name="taxPercent">Percentual da alíquota a ser cobrada.</param>
    /// <param name="quantity">Quantidade a ser vendida. Deve ser maior que 0.</param>
    /// <param name="unitValue">Valor do bruto Unitário do item.</param>
    /// <param name="discountValue">Valor do desconto do item.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool RegisterProduct(string productCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
    {
      string taxIndex;

      // Positive rates must already be in Taxes, which is not reloaded here, so LoadTaxes must
      // have run.
      if (taxPercent > 0)
      {
        bool isTaxRegistered = false;
        int i = 0;

        // Builds the same text LoadTaxes stores, so 7 becomes "T07.00%" and matches only that
        // exact entry.
        taxIndex = string.Format("T{0:00}%", taxPercent.ToString("00.00", CultureInfo.InvariantCulture));
        for (i = 1; i < Taxes.Count; i++)
        {
          if (Taxes[i] == taxIndex)
          {
            isTaxRegistered = true;
            break;
          }
        }
        if (!isTaxRegistered)
        {
          SetLastError(string.Format("Alíquota de ICMS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)));
          return false;
        }

        // The position in Taxes is the printer's index. A match at position 2 sends "T2" and
        // records "02T0700" as LastFiscalTitle.
        taxIndex = "T" + i;
        LastFiscalTitle = string.Format("{0:00}T{1:0000}", i, taxPercent * 100);
      }
      else
      {
        // The cast truncates toward zero, so -0.5 counts as 0. 0, -1 and -2 select I1, F1 and N1,
        // and other negatives are rejected.
        switch ((int)taxPercent)
        {
          case 0:
            taxIndex = "I1";
            LastFiscalTitle = "I1";
            break;
          case -1:
            taxIndex = "F1";
            LastFiscalTitle = "F1";
            break;
          case -2:
            taxIndex = "N1";
            LastFiscalTitle = "N1";
            break;
          default:
            SetLastError(string.Format("Alíquota de ICMS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)));
            return false;
        }
      }

      if (!RegisterItem(productCode, description, unit, taxIndex, quantity, unitValue, discountValue))
        return false;

      return base.RegisterProduct(productCode, description, unit, taxPercent, quantity, unitValue, discountValue);
    }

    /// <summary>
    /// Registra venda de um serviço.
    /// </summary>
    /// <param name="serviceCode">Código do serviço.</param>
    /// <param name="description">Descrição do serviço.</param>
    /// <param name="unit">Unidade de medida do serviço.</param>
    /// <param name="taxPercent">Percentual da alíquota a ser cobrada.</param>
    /// <param name="quantity">Quantidade a ser vendida. Deve ser maior que 0.</param>
    /// <param name="unitValue">Valor bruto Unitário do item.</param>
    /// <param name="discountValue">Valor do desconto do item.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool RegisterService(string serviceCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
    {
      string taxIndex;

      if (taxPercent > 0)
      {
        bool isTaxRegistered = false;
        int i = 0;

        taxIndex = string.Format("S{0}%", taxPercent.ToString("00.00", CultureInfo.InvariantCulture));
        for (i = 1; i < Taxes.Count; i++)
        {
          if (Taxes[i] == taxIndex)
          {
            isTaxRegistered = true;
            break;
          }
        }
        if (!isTaxRegistered)
        {
          SetLastError(string.Format("Alíquota de ISS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)));
          return false;
        }

        // The index goes as two digits: position 3 sends "03", and 5% records "03S0500".
        taxIndex = i.ToString("00");
        LastFiscalTitle = string.Format("{0:00}S{1:0000}", i, taxPercent * 100);
      }
      else
      {
        switch ((int)taxPercent)
        {
          case 0:
            taxIndex = "IS1";
            LastFiscalTitle = "Is1";
            break;
          case -1:
            taxIndex = "FS1";
            LastFiscalTitle = "FS1";
            break;
          case -2:
            taxIndex = "NS1";
            LastFiscalTitle = "NS1";
            break;
          default:
            SetLastError(string.Format("Alíquota de ISS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)));
            return false;
        }
      }

      if (!RegisterItem(serviceCode, description, unit, taxIndex, quantity, unitValue, discountValue))
        return false;

      return base.RegisterService(serviceCode, description, unit, taxPercent, quantity, unitValue, discountValue);
    }

    /// <summary>
    /// Registra venda de um item.
    /// </summary>
    /// <param name="productCode">Código do item.</param>
    /// <param name="description">Descrição do item.</param>
    /// <param name="unit">Unidade de medida do item.</param>
    /// <param name="taxInfo">Informações da alíquota a ser cobrada.</param>
    /// <param name="quantity">Quantidade a ser vendida. Deve ser maior que 0.</param>
    /// <param name="unitValue">Valor bruto Unitário do item.</param>
    /// <param name="discountValue">Valor do desconto do item.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    private bool RegisterItem(string productCode, string description, string unit, string taxInfo, decimal quantity, decimal unitValue, decimal discountValue)
    {
      if (unitValue > ItemMaxValue)
      {
        SetLastError(string.Format("O valor bruto unitário do item não pode ser superior a {0:C}.", ItemMaxValue));
        return false;
      }

      if (quantity > ItemMaxQuantity)
      {
        SetLastError(string.Format("A quantidade do item não pode ser superior a {0}.", ItemMaxQuantity));
        return false;
      }

      ClearBuffers();
      AddCommand((byte)0x02);

      // The code is limited to 14 chars and padded to at least 3, so "7" is sent as "7" followed
      // by two spaces.
      productCode = productCode.Left(14).TrimEnd();
      string paramString = productCode.PadRight(3) + "|";
      // Line breaks become spaces, and at most 233 chars of description are sent.
      paramString += RemoveDiacritics(description.Replace("\r", " ").Replace("\n", " ").TrimEnd().Left(233) + "|");
      paramString += taxInfo + "|";
      // A missing unit becomes "PC". Longer units keep their first 3 chars.
      paramString += (string.IsNullOrEmpty(unit) ? "PC" : unit.Left(3)) + "|";
      // Quantity and unit value go as whole hundredths with "2" as the decimal count, truncated
      // rather than rounded: quantity 1.255 sends 125, unit value 3.99 sends 399. The int cast
      // throws OverflowException above int.MaxValue hundredths, i.e. above 21474836.47.
      paramString += ((int)(quantity * 100)).ToString() + "|";
      paramString += "2|";
      paramString += ((int)(unitValue * 100)).ToString() + "|";
      paramString += "2|";
      paramString += "A";

      AddParameter(paramString);


      return ExecuteCommand();
    }

    /// <summary>
    /// Registra valor de um meio de pagamento.
    /// </summary>
    /// <param name="paymentType">Meio de pagamento onde o valor será acumulado.</param>
    /// <param name="paymentValue">Valor a ser acumulado no meio de pagamento.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool RegisterPayment(string paymentType, decimal paymentValue)
    {
      int paymentIndex = GetPaymentIndex(paymentType);
      if (paymentIndex < 0)
        return false;

      ClearBuffers();
      AddCommand((byte)0x04);

      string paramString = paymentIndex.ToString() + "|";
      // Whole cents, at least three digits, no sign: 0.05 sends "005" and 12.34 sends "1234".
      paramString += (Math.Abs(paymentValue) * 100).ToString("000") + "|";
      paramString += "1||7|";

      AddParameter(paramString);

      return ExecuteCommand();
    }

    /// <summary>
    /// Apaga os titulos de recebimentos não fiscais.
    /// </summary>
    /// <param name="nonFiscalTitles">Lista de títulos a serem apagados.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool ResetNonFiscalTitles(List<string> nonFiscalTitles)
    {
      foreach (string nonFiscalTitle in nonFiscalTitles)
      {
        int count = 0;
        // Up to 28 attempts per title. The method returns true whatever the outcome.
        while (count++ < 28)
        {
          ClearBuffers();
          AddCommand((byte)0x55);
          AddParameter((NonFiscalTitles == null ? "1" : (NonFiscalTitles.Where(it => it.Trim() != "").Count() + 1).ToString()) + "|" + nonFiscalTitle.Right(nonFiscalTitle.Length - 2) + "|" + (nonFiscalTitle.Substring(0, 1) == "+" ? "E" : "S"));
          if (ExecuteCommand())
            break;
        }
      }
      bool result = true;
      return result;
    }

    /// <summary>
    /// Apaga os meios de pagamento.
    /// </summary>
    /// <param name="paymentTypes">Lista de meios de pagamento a serem apagados.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool ResetPaymentTypes(List<string> paymentTypes)
    {
      string strPaymentTypes = "|";

      // Positions start at 2, and the counter is shared by all names, so each new name starts
      // after the last position tried.
      int newPos = 2;
      foreach (string payment in paymentTypes)
      {
        // Names already on the printer are skipped, comparing without case or surrounding spaces.
        if (PaymentTypes.Where(it => it.ToUpper().TrimEnd().TrimStart() == payment.ToUpper().TrimEnd().TrimStart()).Count() > 0)
          continue;

        ClearBuffers();
        AddCommand((byte)0x54);
        while (true)
        {
          AddParameter(newPos.ToString() + "|" + payment.TrimEnd().TrimStart() + "|" + "1");
          // The counter advances before the result is known, so a failed position is never tried
          // again.
          newPos++;
          if (!ExecuteCommand())
          {
            // Once position 19 has been tried and failed, the names not registered are reported,
            // and the method still returns true.
            if (newPos >= 20)
            {

              IgnoreDisplayError = false;

              string strItensError = "";
              foreach (string item in paymentTypes)
              {
                if (PaymentTypes.Where(it => it.ToUpper().TrimEnd().TrimStart() == item.ToUpper().TrimEnd().TrimStart()).Count() > 0)
                  continue;
                if (strPaymentTypes.At("|" + item.ToUpper().TrimEnd().TrimStart() + "|") < 0)
                  strItensError += (string.IsNullOrEmpty(strItensError) ? "" : ", ") + "\"" + item.TrimEnd().TrimStart() + "\"";
              }


              string strPlural = strItensError.At(",") > 0 ? "s" : "";

              SetLastError(
                string.Format("As vinte posições de memória para os meios de pagamentos estão ocupadas.\nNão dá para cadastrar o{0} meio{0} de pagamento{0} {1}.\n\nVendas com esse{0} tipo{0} de pagamentos não poderão ser feitas.", strPlural, strItensError)
                );
              return true;
            }
            else if (this._ErrorNumber == 14 && this._SecundaryErrorNumber == 4)
            {
              // Error 14/4 means the position is taken, so the next one is tried.
              continue;
            }

            // Any other error stops the whole reset.
            return false;
          }

          // Registered names are tracked as "|NAME|" so the report above can leave them out.
          strPaymentTypes += payment.ToUpper().TrimEnd().TrimStart() + "|";
          break;
        }
      }

      return true;
    }

    /// <summary>
    /// Apaga os relatórios gerenciais.
    /// </summary>
    /// <param name="reports">Lista dos relatórios gerenciais a serem apagados.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool ResetReports(List<string> reports)
    {
      string strReports = "|";

      // Same scheme as ResetPaymentTypes, with the limit reached once position 29 fails.
      int newPos = 2;
      foreach (string report in reports)
      {
        if (Reports.Where(it => it.ToUpper().TrimEnd().TrimStart() == report.ToUpper().TrimEnd().TrimStart()).Count() > 0)
          continue;

        ClearBuffers();
        AddCommand((byte)0x56);
        while (true)
        {
          AddParameter(newPos.ToString() + "|" + report.TrimEnd().TrimStart());
          newPos++;
          if (!ExecuteCommand())
          {
            if (newPos >= 30)
            {
              IgnoreDisplayError = false;

              
              string strItemsError = "";
              foreach (string item in reports)
              {
                if (Reports.Where(it => it.ToUpper().TrimEnd().TrimStart() == item.ToUpper().TrimEnd().TrimStart()).Count() > 0)
                  continue;
                if (strReports.At("|" + item.ToUpper().TrimEnd().TrimStart() + "|") < 0)
                  strItemsError += (string.IsNullOrEmpty(strItemsError) ? "" : ", ") + "\"" + item.TrimEnd().TrimStart() + "\"";
              }

              string strPlural = strItemsError.At(",") > 0 ? "s" : "";

              SetLastError(
                string.Format("As trinta posições de memória para os relatórios gerenciais estão ocupadas.\nNão dá para cadastrar o{0} relatório{0} gerencia{1} {2}.", strPlural, (string.IsNullOrEmpty(strPlural) ? "l" : "is"), strItemsError ));
              return true;
            }
            else if (this._ErrorNumber == 14 && this._SecundaryErrorNumber == 4)
            {
              continue;
            }

            return false;
          }

          strReports += report.ToUpper().TrimEnd().TrimStart() + "|";
          break;
        }
      }

      return true;
    }

    /// <summary>
    /// Adiciona informação sobre o cliente.
    /// </summary>
    /// <param name="customerCode">Código do cliente.</param>
    /// <param name="customerName">Nome do cliente.</param>
    /// <param name="customerAddress">Endereço do cliente.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool SetCustomerInfo(string customerCode, string customerName, string customerAddress)
    {
      // Only stored here. OpenFiscalReceipt sends them.
      _CustomerCode = customerCode;
      _CustomerName = customerName;
      _CustomerAddress = customerAddress;
      return true;
    }

    /// <summary>
    /// Adiciona um desconto/acréscimo no cupom fiscal.
    /// </summary>
    /// <param name="discountIncrease">Valor total do desconto/acréscimo.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool TotalizeReceipt(decimal discountIncrease)
    {
      // Zero sends nothing and counts as success.
      if (discountIncrease == 0)
        return true;

      ClearBuffers();
      AddCommand((byte)0x1D);
      // The sign selects the first field, and the amount goes as whole cents with at least three
      // digits: 0.50 sends "0|1|050" and -5.00 sends "1|1|500".
      string SubTotal = (discountIncrease >= 0 ? "0" : "1") + "|1|" + (Math.Abs(discountIncrease) * 100).ToString("000");
      AddParameter(SubTotal);
      return ExecuteCommand();
    }

    /// <summary>
    /// Informa se o PDV esta autorizado a utilizar o ecf como emissor de cupom fiscal.
    /// </summary>
    /// <returns>TriStateReturn.True - A impressora está com uma intervenção é ativa.<br /></br>
    /// TriStateReturn.False - Não detecta problemas em sua condição de ativa.<br /></br>
    /// TriStateReturn.Fail - Ocorreu algum problema na verificação da intervenção.</returns>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn ECFOnline
    {
      get
      {
        TriStateReturn Result = TriStateReturn.Fail;

        int ErrorsTentativesCounter = 0;

        do
        {
          // A closed port is only reported. Flux reopens it when the command is sent.
          if (!_SerialPort.IsOpen)
          {
            SetLastError("Erro de comunicação. A porta serial está fechada. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
          }

          try
          {
            // A fiscal file problem stops the check before the printer is queried.
            FiscalFile.Default.CheckFiscalFile();
          }
          catch (Exception ex)
          {
            SetLastError(ex.Message);
            return TriStateReturn.Fail;
          }

          ClearBuffers();
          AddCommand((byte)0x1A);
          AddParameter("16|4");

          if (!ExecuteCommand())
          {
            // Faz retry apenas 1 vez
            if (ErrorsTentativesCounter == 0)
            {
              // Setting Retry also makes Flux keep retrying instead of failing, and this loop
              // repeats while Retry stays set.
              ErrorsTentativesCounter += 1;
              Retry = true;
              continue;
            }
            return TriStateReturn.Fail;
          }

          Result = TriStateReturn.True;

          string strMsg = "";

          // First payload byte of the "16|4" reply. '1' and '2' give Fail with a message, and any
          // other value counts as online.
          switch (ReturnBytes[0])
          {
            case 0x31: //Impressora fiscal em estado de intervenção técnica.
              strMsg = "Impressora fiscal em estado de intervenção técnica.";
              break;
            case 0x32: //Impressora fiscal em estado de erro.
              strMsg = "Impressora fiscal em estado de erro.";
              break;
            default:
              break;
          }

          if (!string.IsNullOrEmpty(strMsg))
          {
            Result = TriStateReturn.Fail;
            SetLastError(strMsg);
          }

        } while (Retry);
        return Result;
      }
    }

    /// <summary>
    /// Informa se há um cupom fiscal aberto.
    /// </summary>
    /// <returns>TriStateReturn.True - Há um cupom fiscal aberto.<br /></br>
    /// TriStateReturn.False - Não há um cupom fiscal aberto.<br /></br>
    /// TriStateReturn.Fail - Não há um cupom fiscal aberto.</returns>
    public override TriStateReturn FiscalReceiptOpen
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("16|5");

        if (!ExecuteCommand())
          return TriStateReturn.Fail;

        int nRetorno = 0;
        int.TryParse(Return.Left(Return.At("|")), out nRetorno);
        // Only state 10 counts as no open fiscal receipt. Any other state, or an unreadable one
        // (parsed as 0), reads as open.
        return (nRetorno == 10 ? TriStateReturn.False : TriStateReturn.True);
      }
    }

    /// <summary>
    /// Informa se há um cupom não fiscal aberto.
    /// </summary>
    /// <returns>TriStateReturn.True - Há um cupom fiscal aberto.<br /></br>
    /// TriStateReturn.False - Não há um cupom não fiscal aberto.<br /></br>
    /// TriStateReturn.Fail - Não foi possível determinar status de documento não fiscal aberto.</returns>
    public override TriStateReturn ReceiptOpen
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("16|5");

        if (!ExecuteCommand())
          return TriStateReturn.Fail;

        int nRetorno = 0;
        int.TryParse(Return.Left(Return.At("|")), out nRetorno);
        // Only state 20 reads as closed. Every other state, including 0 from a failed parse, reads
        // as open.
        return (nRetorno == 20 ? TriStateReturn.False : TriStateReturn.True);
      }
    }

    /// <summary>
    /// Informa se há um relatório gerencial aberto.
    /// </summary>
    /// <returns>TriStateReturn.True - Há um cupom fiscal aberto.<br /></br>
    /// TriStateReturn.False - Não há um relatório gerencial aberto.<br /></br>
    /// TriStateReturn.Fail - Não foi possível determinar o status de relatório gerencial.</returns>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn ManagementReportOpen
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("16|5");

        if (!ExecuteCommand())
          return TriStateReturn.Fail;

        int nRetorno = 0;
        int.TryParse(Return.Left(Return.At("|")), out nRetorno);
        // Only state 32 reads as closed, following the same rule as FiscalReceiptOpen.
        return (nRetorno == 32 ? TriStateReturn.False : TriStateReturn.True);
      }
    }

    /// <summary>
    /// Informa se a bobina de papel da impressora está em estado de low-paper(bobina abaixo do limite seguro).
    /// </summary>
    /// <returns>TriStateReturn.True - A impressora está com pouco papel.<br /></br>
    /// TriStateReturn.False - A impressora não está com pouco papel.<br /></br>
    /// TriStateReturn.Fail - Não foi possível determinar o estado da impressora em relação ao papel.</returns>
    public override TriStateReturn LowPaper
    {
      get
      {

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("16|2");

        // A failed query reads as False, not Fail.
        if (!ExecuteCommand())
          return TriStateReturn.False;

        // ReturnBytes holds the reply payload here. '0', '1' and '2' are the only accepted states,
        // and '1' means low.
        if (!ReturnBytes[0].InList(new byte[] { 0x30, 0x31, 0x32 }))
        {
          SetLastError(string.Format("Verificação de papel com retorno inesperado.\nRetorno: {0}", ReturnBytes[11]));
          return TriStateReturn.False;
        }
        if (ReturnBytes[0] == 0x31)
          return TriStateReturn.True;
        else
          return TriStateReturn.False;
      }
    }

    /// <summary>
    /// Informa se a impressora encontra-se sem papel.
    /// </summary>
    /// <returns>TriStateReturn.True - A impressora está sem papel.<br /></br>
    /// TriStateReturn.False - A impressora não está sem papel.<br /></br>
    /// TriStateReturn.Fail - Não foi possível determinar o estado da impressora em relação ao papel.</returns>
    public override TriStateReturn NoPaper
    {
      get
      {

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("16|2");

        if (!ExecuteCommand())
          return TriStateReturn.False;

        if (!ReturnBytes[0].InList(new byte[] { 0x30, 0x31, 0x32 }))
        {
          SetLastError(string.Format("Verificação de papel com retorno inesperado.\nRetorno: {0}", ReturnBytes[11]));
          return TriStateReturn.False;
        }
        // '2' means no paper.
        if (ReturnBytes[0] == 0x32)
          return TriStateReturn.True;
        else
          return TriStateReturn.False;
      }
    }

    /// <summary>
    /// Informa o estado da impressora fiscal.
    /// </summary>
    /// <returns>PrinterStatus.Passivo - A impressora está em estado passivo.<br /></br>
    /// PrinterStatus.Ativo - A impressora está em estado ativo.<br /></br>
    /// PrinterStatus.Reduzir - A impressora está em estado de redução.<br /></br>
    /// PrinterStatus.SemStatus - Não foi possível determinar o estado da impressora.</returns>
    public override PrinterStatus PrinterState
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("8|0");

        if (!ExecuteCommand())
          return PrinterStatus.SemStatus;

        string strRegister = Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1));
        // Throws when the field contains none of '0', '1' or '2'. A multi-char value such as "10"
        // falls through to SemStatus.
        if (strRegister.Count(it => (it == '0' || it == '1' || it == '2')) == 0)
          throw new Exception(string.Format("Verificação do status da impressora com retorno inesperado.\nRetorno: {0}", strRegister));

        switch (strRegister)
        {
          case "0": return PrinterStatus.Passivo;
          case "1": return PrinterStatus.Ativo;
          case "2": return PrinterStatus.Reduzir;

          default:
            return PrinterStatus.SemStatus;
        }
      }
    }

    /// <summary>
    /// Recupera a data e hora da impressora fiscal.
    /// </summary>
    public override DateTime PrinterDateTime
    {
      get
      {
        DateTime date = DateTime.MinValue;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("9|0");

        if (!ExecuteCommand())
          return date;

        // The reply starts with ddMMyyyyHHmmss, reshaped to "dd/MM/yyyy HH:mm:ss" and parsed with
        // Culture. A failed command or parse gives MinValue.
        string strDateTime = Return.Left(14).Insert(2, "/").Insert(5, "/").Insert(10, " ").Insert(13, ":").Insert(16, ":");
        DateTime.TryParse(strDateTime, Culture, DateTimeStyles.None, out date);

        return date;
      }
    }

    /// <summary>
    /// Número serial do equipamento conectado na implementação
    /// </summary>
    public override string SerialNumber
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("15|4");

        if (!ExecuteCommand())
          return "";

        // Drops a trailing "||", or otherwise the last char.
        return Return.Right(2) == "||" ? Return.Left(Return.Length - 2) : Return.Left(Return.Length - 1);
      }
    }

    /// <summary>
    /// Recupera a data e hora da versão do firmware da impressora.
    /// </summary>
    public override DateTime FirmwareDateTime
    {
      get
      {
        // Queried at most once per instance: the cache is set to MinValue before the query, so a
        // failure also sticks. While a fiscal receipt is open nothing is sent, although checking
        // that state is itself a command.
        if (_FirmwareDateTimeCompare != null || FiscalReceiptOpen == TriStateReturn.True)
          return _FirmwareDateTimeCompare ?? DateTime.MinValue; //retorno data minima quando estiver com documento fiscal aberto

        _FirmwareDateTimeCompare = DateTime.MinValue;

        ClearBuffers();
        AddCommand((byte)0x16);
        AddParameter("1|2|2|1|1");

        if (!ExecuteCommand())
          return _FirmwareDateTimeCompare ?? DateTime.MinValue;

        // Takes the line after the one containing "SOFTWARE B" and parses the text after its first
        // space as the date.
        string dateText = Return.Right(Return.Length - Return.At("SOFTWARE B"));
        dateText = dateText.Substring(dateText.At("\n", 1) + 1, dateText.At("\n", 2) - (dateText.At("\n", 1) + 1)).TrimStart().TrimEnd();

        dateText = dateText.Right(dateText.Length - dateText.At(" ")).TrimStart().TrimEnd();

        DateTime retorno = DateTime.MinValue;
        DateTime.TryParse(dateText, Culture, DateTimeStyles.None, out retorno);
        _FirmwareDateTimeCompare = retorno;

        return _FirmwareDateTimeCompare ?? DateTime.MinValue;
      }
    }

    /// <summary>
    /// Recupera a data e hora do último documento emitido pela impressora fiscal.
    /// </summary>
    public override DateTime LastDocumentDateTime
    {
      get
      {
        DateTime dateTime = DateTime.MinValue;

        LjvEcfOperacaoModel receipt = new LjvEcfOperacaoModel();

        try
        {
          // Looked up in the local database by serial number and current COO, which costs two
          // printer queries. Database errors are swallowed and give MinValue.
          LjvEcfModel ljvECF = DatabaseModel.Connection.Table<LjvEcfModel>().FirstOrDefault(it => it.NumeroSerie == this.SerialNumber);
          if (ljvECF != null && ljvECF.IdEcf != null)
            receipt = DatabaseModel.Connection.Table<LjvEcfOperacaoModel>().FirstOrDefault(it => (it.IdEcf == ljvECF.IdEcf && it.Coo == this.OperationCounter));
        }
        catch { }

        if (receipt != null && receipt.DataHoraEmissao != null)
          dateTime = receipt.DataHoraEmissao;

        return dateTime;
      }
    }

    /// <summary>
    /// Recupera a data e hora da última redução da memória fiscal.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override DateTime LastZReportDateTime
    {
      get
      {
        int zReportCounter = ZReportCounter;

        DateTime dateTime = DateTime.MinValue;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter(string.Format("17|{0}|", zReportCounter.ToString()));

        if (!ExecuteCommand())
          return dateTime;

        // The third field, ddMMyyyyHHmmss, is reshaped to "yyyy-MM-dd HH:mm:ss" so the current
        // culture cannot change the field order.
        string dateText = Return.Substring(Return.At("|", 2) + 1, Return.At("|", 3) - (Return.At("|", 2) + 1)).Trim();
        dateText = dateText.Substring(4, 4) + "-" + dateText.Substring(2, 2) + "-" + dateText.Left(2) + " " + dateText.Right(6).Insert(2, ":").Insert(5, ":");

        DateTime.TryParse(dateText, out dateTime);
        return dateTime;
      }
    }

    /// <summary>
    /// Informa a data/hora da última mudança em impressoras de logomarca do usuário.
    /// </summary>
    public override DateTime UserDateTime
    {
      get { return _UserDateTime; }
    }

    /// <summary>
    /// Informa o total de cancelamento de itens.
    /// </summary>
    public override decimal CancelTotal
    {
      get
      {
        _CancelTotal = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|3");

        if (!ExecuteCommand())
          return _CancelTotal;

        // Totals arrive in cents. A failed command or parse gives 0.
        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _CancelTotal);
        _CancelTotal = _CancelTotal / 100;

        return _CancelTotal;
      }
    }

    /// <summary>
    /// Informa o total de cancelamento de itens com ISS.
    /// </summary>
    public override decimal CancelTotalIss
    {
      get
      {
        _CancelTotalIss = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|5");

        if (!ExecuteCommand())
          return _CancelTotalIss;

        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _CancelTotalIss);
        _CancelTotalIss = _CancelTotalIss / 100;

        return _CancelTotalIss;
      }
    }

    /// <summary>
    /// Informa o total de desconto sobre itens.
    /// </summary>
    public override decimal DiscountTotal
    {
      get
      {
        _DiscountTotal = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|4");

        if (!ExecuteCommand())
          return _DiscountTotal;

        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _DiscountTotal);
        _DiscountTotal = _DiscountTotal / 100;

        return _DiscountTotal;
      }
    }

    /// <summary>
    /// Informa o total de desconto sobre itens com ISS.
    /// </summary>
    public override decimal DiscountTotalIss
    {
      get
      {
        _DiscountTotalIss = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|6");

        if (!ExecuteCommand())
          return _DiscountTotalIss;

        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _DiscountTotalIss);
        _DiscountTotalIss = _DiscountTotalIss / 100;

        return _DiscountTotalIss;
      }
    }

    /// <summary>
    /// Informa o grand total.
    /// </summary>
    public override decimal GrandTotal
    {
      get
      {
        _GrandTotal = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|1");

        if (!ExecuteCommand())
          return _GrandTotal;

        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _GrandTotal);
        _GrandTotal = _GrandTotal / 100;

        return _GrandTotal;
      }
    }

    /// <summary>
    /// Informa a data do movimento da impressora.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override DateTime FiscalDate
    {
      get
      {
        _FiscalDate = DateTime.MinValue;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("8|0|");

        if (!ExecuteCommand())
          return _FiscalDate;

        // A date of all zeros is replaced by the printer's current date.
        if (Return.Left(Return.At("|")) == "00000000")
          _FiscalDate = PrinterDateTime.Date;
        else
          DateTime.TryParse(Return.Left(Return.At("|")).Insert(2, "/").Insert(5, "/"), Culture, DateTimeStyles.None, out _FiscalDate);

        return _FiscalDate;
      }
    }

    /// <summary>
    /// Informa o total de acréscimo sobre itens.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal IncreaseTotal
    {
      get
      {
        _IncreaseTotal = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|8");

        if (!ExecuteCommand())
          return _IncreaseTotal;

        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _IncreaseTotal);
        _IncreaseTotal = _IncreaseTotal / 100;

        return _IncreaseTotal;
      }
    }

    /// <summary>
    /// Informa o total de acréscimo sobre itens com ISS.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal IncreaseTotalIss
    {
      get
      {
        _IncreaseTotalIss = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|9");

        if (!ExecuteCommand())
          return _IncreaseTotalIss;

        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _IncreaseTotalIss);
        _IncreaseTotalIss = _IncreaseTotalIss / 100;

        return _IncreaseTotalIss;
      }
    }

    /// <summary>
    /// Informa o valor total de recebimentos não fiscais.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal NonFiscalTotal
    {
      get { return _NonFiscalTotal; }
    }

    /// <summary>
    /// Informa o total de venda de itens.
    /// </summary>
    public override decimal SaleTotal
    {
      get
      {
        _SaleTotal = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("4|2");

        if (!ExecuteCommand())
          return _SaleTotal;

        decimal.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _SaleTotal);
        _SaleTotal = _SaleTotal / 100;

        return _SaleTotal;
      }
    }

    /// <summary>
    /// Informa o grand total definido pelo usuário.
    /// </summary>
    public override decimal UserGrandTotal
    {
      get
      {
        return _UserGrandTotal;
      }
    }

    /// <summary>
    /// Informa o número de cupons fiscais emitidos.
    /// </summary>
    public override int FiscalReceiptCounter
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|5");

        if (!ExecuteCommand())
          return 0;

        int nRetorno = 0;
        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out nRetorno);
        return nRetorno;
      }
    }

    /// <summary>
    /// Informa o número de relatórios gerenciais da impressora fiscal.
    /// </summary>
    public override int ManagementReportCounter
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|9");

        if (!ExecuteCommand())
          return 0;

        int nRetorno = 0;
        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out nRetorno);
        return nRetorno;
      }
    }

    /// <summary>
    /// Informa o número de vezes que comprovantes não fiscais foram emitidos.
    /// </summary>
    public override int NonFiscalCounter
    {
      get { return _NonFiscalCounter; }
    }

    /// <summary>
    /// Informa o coo que será emitido no próximo cupom.
    /// </summary>
    public override int OperationCounter
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|1");

        if (!ExecuteCommand())
          return 0;

        int nRetorno = 0;
        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out nRetorno);
        return nRetorno;
      }
    }

    /// <summary>
    /// Informa o número do comprovante de crédito.
    /// </summary>
    public override int PaymentReceiptCounter
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|8");

        if (!ExecuteCommand())
          return 0;

        int nRetorno = 0;
        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out nRetorno);
        return nRetorno;
      }
    }

    /// <summary>
    /// Informa o número de identificação do equipamento ecf.
    /// </summary>
    public override byte PrinterID
    {
      get
      {
        if (_PrinterID == 0)
        {
          ClearBuffers();
          AddCommand((byte)0x1A);
          AddParameter("15|5");

          if (!ExecuteCommand())
            return 0;

          // Cached once non-zero. byte.Parse throws on non-digit text or values above 255.
          _PrinterID = byte.Parse(Return.Left(Return.At("|")));
        }

        return _PrinterID;
      }
    }

    /// <summary>
    /// Informa o número de restart do documento fiscal aberto.
    /// </summary>
    public override int RestartCounter
    {
      get
      {
        _RestartCounter = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|3");

        if (!ExecuteCommand())
          return _RestartCounter;

        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _RestartCounter);
        return _RestartCounter;
      }
    }

    /// <summary>
    /// Informa o número usuario da tabela do arquivo sintegra.
    /// </summary>
    public override int UserNumber
    {
      get
      {
        // Cached once non-zero. A zero result is queried again next time.
        if (_UserNumber != 0)
          return _UserNumber;

        _UserNumber = 0;

        int lastZReportCounter = ZReportCounter;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter(string.Format("17|{0}", lastZReportCounter));

        if (!ExecuteCommand())
          return _UserNumber;

        // Seventh field of the record for the last reduction.
        int.TryParse(Return.Substring(Return.At("|", 6) + 1, Return.At("|", 7) - (Return.At("|", 6) + 1)), out _UserNumber);
        return _UserNumber;
      }
    }

    /// <summary>
    /// Informa o número de restart da tabela sintegra.
    /// </summary>
    public override int UserRestartCounter
    {
      get
      {
        return _UserRestartCounter;
      }
    }

    /// <summary>
    /// Informa o número de reducões Z do equipamento ecf.
    /// </summary>
    public override int ZReportCounter
    {
      get
      {
        _ZReportCounter = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|4");

        if (!ExecuteCommand())
          return _ZReportCounter;

        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _ZReportCounter);
        return _ZReportCounter;
      }
    }

    public override string FirmwareVersion
    {
      get
      {
        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("15|14");

        if (!ExecuteCommand())
          return "";

        return Return.Left(Return.At("|"));
      }
    }

    public override decimal InitialGrandTotal
    {
      get
      {
        // Two printer reads. Example: grand total 1500.00 with sales of 200.00 gives 1300.00.
        _InitialGrandTotal = GrandTotal - SaleTotal;
        return _InitialGrandTotal;
      }
    }

    public override int InitialOperation
    {
      get
      {
        _InitialOperation = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("8|3");

        if (!ExecuteCommand())
          return _InitialOperation;

        // Third field of the "8|3" reply. Fewer than three fields throws IndexOutOfRangeException.
        int.TryParse(Return.Split(new char[] { '|' })[2], out _InitialOperation);

        return _InitialOperation;
      }
    }

    public override int FinalOperation
    {
      get
      {
        _FinalOperation = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|1");

        if (!ExecuteCommand())
          return _FinalOperation;

        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _FinalOperation);
        // Reported as the counter plus one, unlike OperationCounter, which returns the raw value.
        return _FinalOperation + 1;
      }
    }

    /// <summary>
    /// Informa a data do último dia de venda.
    /// </summary>
    public override DateTime LastFiscalDate
    {
      get
      {
        return _LastFiscalDate;
      }
    }

    /// <summary>
    /// Imprime o relatório X.
    /// </summary>
    /// <param name="skipMessage">Indica se o set last error envia mensagem indicativa de ecf ocupado</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool XReport(bool skipMessage = false)
    {
      // Same low-paper rule as OpenFiscalReceipt.
      TriStateReturn receiptOpen = LowPaper;
      if ((receiptOpen != TriStateReturn.Fail) && (receiptOpen != TriStateReturn.False))
      {
        if (!SetLastError("A impressora está com pouco papel.", false, true))
          return false;
      }

      ClearBuffers();
      AddCommand((byte)0x14);
      AddParameter("0");
      if (!ExecuteCommand())
        return false;

      return base.XReport(skipMessage);
    }

    /// <summary>
    /// Grava arquivo com os dados da leitura X.
    /// </summary>
    /// <param name="fileName">Nome do arquivo de saída com os dados da leitura X.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool XReport(string fileName)
    {
      ClearBuffers();
      AddCommand((byte)0x14);
      AddParameter("1");
      if (!ExecuteCommand())
        return false;

      // With parameter "1" the reading text comes back in the reply and is saved re-encoded like
      // the other reply texts.
      File.WriteAllText(fileName, Encoding.GetEncoding("iso-8859-1").GetString(Encoding.GetEncoding(850).GetBytes(Return)));
      return base.XReport(fileName);
    }

    /// <summary>
    /// Imprime o relatório Z.
    /// </summary>
    /// <param name="currentDateTime">Data já convertida para horário de verão (se for o caso) com o client.DateTime. Se desejar que a data/hora ajustema pela impressora informe o parâmetro com o valor de inicialização (DateTime.MinValue).</param>
    /// <param name="adjustTime">Indica se o método verifica a diferencaça entre data/hora da impressora e do PDV para efetuar correção do relógio se necessário (apenas quando currentDateTime.Value é igual DateTime.MinValue).</param>
    /// <param name="transmit">Indica se a transmissão será efetuada de forma automática. Essa operação só é possível quando a impressora possui um firmware compatível com essa função e há um gateway "válido" no sistema.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool ZReport(DateTime currentDateTime, bool adjustTime = false, bool transmit = false)
    {
      TriStateReturn receiptOpen = LowPaper;
      if ((receiptOpen != TriStateReturn.Fail) && (receiptOpen != TriStateReturn.False))
      {
        if (!SetLastError("A impressora está com pouco papel.", false, true))
          return false;
      }

      _ZReportCounter = 0;
      // Captured before the reduction is sent.
      _LastPaymentReceiptCounter = PaymentReceiptCounter;

      // With adjustTime the caller's currentDateTime is sent. Otherwise the printer's own time is
      // used.
      DateTime dt = !adjustTime ? PrinterDateTime : currentDateTime;
      double minutesDif = 0;
      if (adjustTime)
        minutesDif = DateTime.Now.Subtract(PrinterDateTime).TotalMinutes;
      

      ClearBuffers();
      AddCommand((byte)0x15);
      // The clock is set only with adjustTime and a difference from the PC clock over 1 and at
      // most 20 minutes either way. A 5-minute gap sends date and time; a 30-minute gap sends
      // empty fields. transmit sends 1, otherwise 0.
      if (adjustTime && (minutesDif > 1 || minutesDif < -1) && minutesDif >= -20 && minutesDif <= 20)
        AddParameter(string.Format(dt.ToString("ddMMyyyy|HHmmss") + "|{0}", transmit ? "1" : "0"));
      else
        AddParameter(string.Format("||{0}", transmit ? "1" : "0"));
      if (!ExecuteCommand())
        return false;

      // The base gets adjustTime and transmit as false.
      return base.ZReport(currentDateTime, false, false);
    }

    public DateTime GetZReportFiscalDateNew()
    {
      DateTime date = new DateTime(1900, 1, 1);

      ClearBuffers();
      AddCommand((byte)0x1A);
      AddParameter("8||");

      if (!ExecuteCommand())
        return date;

      // The first eight chars, ddMMyyyy, are reshaped to yyyy-MM-dd. Failures return 1900-01-01.
      string dateText = Return.Left(8);
      dateText = dateText.Substring(4, 4) + "-" + dateText.Substring(2, 2) + "-" + dateText.Substring(0, 2);

      DateTime.TryParse(dateText, out date);
      return date;
    }
    /// <summary>
    /// Informa a data do movimento fiscal.
    /// </summary>
    /// <param name="zReportNumber">Número da redução Z do qual deseja saber a data do movimento.</param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override DateTime GetZReportFiscalDate(int zReportNumber)
    {
      DateTime date = new DateTime(1900, 1, 1);
      ClearBuffers();
      AddCommand((byte)0x1A);
      AddParameter(string.Format("17|{0}|", zReportNumber.ToString()));

      if (!ExecuteCommand())
        return date;

      // Second field of the "17|n|" record, reshaped the same way.
      string dateText = Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1));
      dateText = dateText.Substring(4, 4) + "-" + dateText.Substring(2, 2) + "-" + dateText.Substring(0, 2);

      DateTime.TryParse(dateText, out date);
      return date;
    }

    public override bool ConfiguraVelocidade(int velocidade)
    {
      return true;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal NonFiscalCancelTotal
    {
      get
      {
        return _NonFiscalCancelTotal;
      }
    }

    /// <summary>
    /// Informa o número de operações fiscais canceladas.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override int FiscalCancelTotal
    {
      get
      {
        _FiscalCancelTotal = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|11");

        if (!ExecuteCommand())
          return _FiscalCancelTotal;

        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _FiscalCancelTotal);

        return _FiscalCancelTotal;
      }
    }

    /// <summary>
    /// Informa o total de descontos sobre não fiscais.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal NonFiscalDiscountTotal
    {
      get { return 0; }
    }

    /// <summary>
    /// Informa o total de acréscimos sobre não fiscais.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal NonFiscalIncreaseTotal
    {
      get { return 0; }
    }

    /// <summary>
    /// Informa o número de operações não fiscais canceladas.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override int NonFiscalCancelCounterTotal
    {
      get
      {
        _NonFiscalCancelCounterTotal = 0;

        ClearBuffers();
        AddCommand((byte)0x1A);
        AddParameter("1|10");

        if (!ExecuteCommand())
          return _NonFiscalCancelCounterTotal;

        int.TryParse(Return.Substring(Return.At("|", 1) + 1, Return.At("|", 2) - (Return.At("|", 1) + 1)), out _NonFiscalCancelCounterTotal);

        return _NonFiscalCancelCounterTotal;
      }
    }

    /// <summary>
    /// Retorna a chave de busca de acordo com o COO CCF
    /// </summary>
    public override string GetSearchKey(int cooccf, FiscalPrinterEscEcfSearchKeyType searchKeyType)
    {
      var listaDeChaves = this.GetSearchKey(cooccf, null, new FiscalPrinterEscEcfSearchKeyType?(searchKeyType), null, null);
      // Null when no key is found.
      return listaDeChaves.FirstOrDefault();
    }

    /// <summary>
    /// Retorna as chaves de busca de acordo com a lista de Cupons Fiscais efetuados na data informada
    /// </summary>
    public override List<string> GetSearchKey(DateTime date)
    {
      return this.GetSearchKey(null, null, null, date, null);
    }

    /// <summary>
    /// Retorna as chaves de busca de acordo com a lista de Cupons Fiscais emitidos dentro do range de COO informado e do tipo informado
    /// </summary>
    public override List<string> GetSearchKey(int cooccfIni, int cooccfEnd, FiscalPrinterEscEcfSearchKeyType searchKeyType)
    {
      return this.GetSearchKey(cooccfIni, cooccfEnd, searchKeyType, null, null);
    }

    /// <summary>
    /// Retorna as chaves de busca de acordo com a lista de Cupons Fiscais efetuados dentro do range de data informado
    /// </summary>
    public override List<string> GetSearchKey(DateTime dateIni, DateTime dateEnd)
    {
      return this.GetSearchKey(null, null, null, dateIni, dateEnd);
    }

    /// <summary>
    /// Retorna as chaves de busca de acordo com a lista de Cupons Fiscais efetuados dentro do range de data, COO CCF e ou tipo informado
    /// </summary>
    private List<string> GetSearchKey(int? cooccfIni, int? cooccfEnd, FiscalPrinterEscEcfSearchKeyType? searchKeyType, DateTime? dateIni, DateTime? dateEnd)
    {
      List<string> chaves = new List<string>();

      List<FiscalReceiptInfos> retornoXml = GetCooXml(cooccfIni, cooccfEnd, searchKeyType, dateIni, dateEnd, null);

      foreach (var item in retornoXml)
        chaves.Add(item.ChaveDeBusca);

      return chaves;
    }

    /// <summary>
    /// Recupera as informações da memória fiscal da impressora de acordo com 
    /// o tipo de informação e um parâmetro de busca inicial e final.
    /// </summary>
    /// <param name="media">Meio de leitura da memória fiscal: 0 - Data da impressora, 1 - Arquivo E20/E40, 2 - Arquivo não fiscal (fita detalhe), 3 - Arquivo XML.</param>
    /// <param name="type">Tipo de dado a ser recuperado: 0 - Todos, 1 - Venda, 2 - CANCELADOS (CCF), 3 - CANCELADOS (CNF), 4 - Recebimento não fiscal.</param>
    public string FiscalMemoryReadingByDateOrZReportCounter(DateTime? dateBegin, DateTime? dateEnd, int media, int type)
    {
      return FiscalMemoryReadingByDateOrZReportCounter(dateBegin, dateEnd, null, null, media, type);
    }//FiscalMemoryReadingByDateOrZReportCounter(DateTime? dateBegin, DateTime? dateEnd, int media, int type)

    /// <summary>
    /// Recupera as informações da memória fiscal da impressora de acordo com 
    /// o tipo de informação e um parâmetro de busca inicial e final.
    /// </summary>
    /// <param name="media">Meio de leitura da memória fiscal: 0 - Data da impressora, 1 - Arquivo E20/E40, 2 - Arquivo não fiscal (fita detalhe), 3 - Arquivo XML.</param>
    /// <param name="type">Tipo de dado a ser recuperado: 0 - Todos, 1 - Venda, 2 - CANCELADOS (CCF), 3 - CANCELADOS (CNF), 4 - Recebimento não fiscal.</param>
    public string FiscalMemoryReadingByDateOrZReportCounter(int? zReportCounterBegin, int? zReportCounterEnd, int media, int type)
    {
      return FiscalMemoryReadingByDateOrZReportCounter(null, null, zReportCounterBegin, zReportCounterEnd, media, type);
    }//FiscalMemoryReadingByDateOrZReportCounter(int? zReportCounterBegin, int? zReportCounterEnd, int media, int type)

    /// <summary>
    /// Recupera as informações da memória fiscal da impressora de acordo com 
    /// o tipo de informação e um parâmetro de busca inicial e final.
    /// </summary>
    /// <param name="media">Meio de leitura da memória fiscal: 0 - Data da impressora, 1 - Arquivo E20/E40, 2 - Arquivo não fiscal (fita detalhe), 3 - Arquivo XML.</param>
    /// <param name="type">Tipo de dado a ser recuperado: 0 - Todos, 1 - Venda, 2 - CANCELADOS (CCF), 3 - CANCELADOS (CNF), 4 - Recebimento não fiscal.</param>
    private string FiscalMemoryReadingByDateOrZReportCounter(DateTime? dateBegin, DateTime? dateEnd, int? zReportCounterBegin, int? zReportCounterEnd, int media, int type)
    {
      ClearBuffers();
      AddCommand((byte)0x16);

      // Dates are used whenever dateBegin has a value. Otherwise the counters are sent unpadded.
      bool isDate = dateBegin.HasValue;

      string paramBegin = isDate ? dateBegin.GetValueOrDefault().ToString("ddMMyyy") : zReportCounterBegin.ToString();
      string paramEnd = isDate ? dateEnd.GetValueOrDefault().ToString("ddMMyyy") : zReportCounterEnd.ToString();

      AddParameter(string.Format("{0}|{1}|{2}|{3}|{4}", media, type, isDate ? 1 : 2, paramBegin, paramEnd));
      
      ExecuteCommand();

      string retorno = this.Return;

      // The first 12 chars are dropped when the reply is longer than 11.
      if (retorno.Length > 11)
        retorno = retorno.Right(retorno.Length - 12);

      return retorno;
    }//FiscalMemoryReadingByDateOrZReportCounter(DateTime? dateBegin, DateTime? dateEnd, int? zReportCounterBegin, int? zReportCounterEnd, int media, int type)

    /// <summary>
    /// Retorna e XML com as informações dos cupons fiscais emitidos por período e coo.
    /// dateIni e dateEnd --- InitialOperation e FinalOperation
    /// </summary>
    private List<FiscalReceiptInfos> GetCooXml(int? cooccfIni, int? cooccfEnd, FiscalPrinterEscEcfSearchKeyType? searchKeyType, DateTime? dateIni, DateTime? dateEnd, string searchKey)
    {
      string filtro = "";

      // With COOs the filter is "type|start|end|" and needs searchKeyType: type 1 from 10 to 20
      // gives "1|10|20|". Without a type it stays empty and an empty list is returned. A search
      // key alone is sent as "4|key".
      if (cooccfIni.HasValue || cooccfEnd.HasValue)
      {
        filtro = cooccfIni.HasValue ? cooccfIni.ToString() + "|" : "";
        filtro += cooccfEnd.HasValue ? cooccfEnd.ToString() : "";
        //completa com o tipo se tiver informado COO inicial ou Final
        filtro = string.IsNullOrWhiteSpace(filtro) ? "" : (searchKeyType == null ? "" : (int)searchKeyType.Value + "|" + filtro + "|");
      }
      else if (dateIni.HasValue || dateEnd.HasValue)
      {
        filtro = dateIni.HasValue ? dateIni.Value.ToString("yyyyMMdd") : "";
        filtro = filtro + (string.IsNullOrWhiteSpace(filtro) || !dateEnd.HasValue ? "" : "|") + (dateEnd != null ? dateEnd.Value.ToString("yyyyMMdd") : "");

        filtro = string.IsNullOrWhiteSpace(filtro) ? "" : "1|" + filtro + "|";
      }
      else if (!string.IsNullOrWhiteSpace(searchKey))
        filtro = "4|" + searchKey;

      List<FiscalReceiptInfos> lista = new List<FiscalReceiptInfos>();

      if (string.IsNullOrWhiteSpace(filtro))
      {
        return lista;
      }

      bool repetirInnerWhile = false;

      while (true)
      {
        repetirInnerWhile = false;

        ClearBuffers();
        // Flux reads replies to 0x96 as one block.
        AddCommand((byte)0x96);
        AddParameter(filtro);

        if (!ExecuteCommand())
          return lista;

        // Each "<?" starts one XML document. The key comes from the Id attribute before "<ide".
        foreach (var itemReturn in Return.Split(new string[] { "<?" }, StringSplitOptions.None).Where(it => !string.IsNullOrWhiteSpace(it)))
        {
          if (string.IsNullOrWhiteSpace(itemReturn) || itemReturn.ToLower().At("<ide") == -1 || itemReturn.ToLower().At("<infcfeecf") == -1)
          {
            var CurError = string.IsNullOrWhiteSpace(itemReturn) ? "O XML não foi retornado." : string.Format("O XML não contém a chave \"{0}\".", itemReturn.ToLower().At("<ide") == -1 ? "Ide" : "infCFeECF");

            var dwReturn = this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Erro recuperando a chave de busca do cupom fiscal.\n\n{0}\n\nDeseja tentar novamente?", CurError), Buttons = MessageWindowButton.SimNao, Image = MessageWindowImage.Warning });
            if (dwReturn.Result == MessageWindowReturn.No)
            {
              // Answering No returns the keys found so far plus one entry whose ChaveDeBusca holds
              // an error text. Callers must expect it.
              lista.Add(new FiscalReceiptInfos() { ChaveDeBusca = "Erro recuperando a chave de busca..."});
              return lista;
            }

          }

          string chaveBusca = itemReturn.Left(itemReturn.ToLower().At("<ide") - 1);

          if (chaveBusca.ToLower().At("id=") == -1)
          {
            var dwReturn = this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = "Erro recuperando a chave de busca do cupom fiscal.\n\nA tag \"infCFeECF\" não contém a propriedade \"Id\".\n\nDeseja tentar novamente?", Buttons = MessageWindowButton.SimNao, Image = MessageWindowImage.Warning });
            if (dwReturn.Result == MessageWindowReturn.No)
            {
              lista.Add(new FiscalReceiptInfos() { ChaveDeBusca = "Erro recuperando a chave de busca..." });
              return lista;
            }
          }

          chaveBusca = chaveBusca.Right(chaveBusca.Length - (chaveBusca.ToLower().At("id=\"") + 12));
                       

          // The key ends at the closing quote.
          lista.Add(new FiscalReceiptInfos() { ChaveDeBusca = chaveBusca.Left(chaveBusca.At("\"")) });
        }
        if (repetirInnerWhile)
        {
          continue;
        }
        else
        {
          break;
        }
      }

      return lista;
    }

    /// <summary>
    /// Property holder. Only ChaveDeBusca is filled in this class.
    /// </summary>
    private class FiscalReceiptInfos : BindableBase
    {
      private int _Coo;
      public int Coo
      {
        get { return _Coo; }
        set { this.SetProperty(ref _Coo, value); }
      }

      private string _CNPJ;
      public string CNPJ
      {
        get { return _CNPJ; }
        set { this.SetProperty(ref _CNPJ, value); }
      }

      private string _Nome;
      public string Nome
      {
        get { return _Nome; }
        set { this.SetProperty(ref _Nome, value); }
      }

      private string _NomeFantasia;
      public string NomeFantasia
      {
        get { return _NomeFantasia; }
        set { this.SetProperty(ref _NomeFantasia, value); }
      }

      private string _Endereco;
      public string Endereco
      {
        get { return _Endereco; }
        set { this.SetProperty(ref _Endereco, value); }
      }

      private string _IE;
      public string IE
      {
        get { return _IE; }
        set { this.SetProperty(ref _IE, value); }
      }

      private string _IM;
      public string IM
      {
        get { return _IM; }
        set { this.SetProperty(ref _IM, value); }
      }

      private ObservableCollection<FiscalReceiptInfosItens> _Itens;
      public ObservableCollection<FiscalReceiptInfosItens> Itens
      {
        get { return _Itens; }
        set { this.SetProperty(ref _Itens, value); }
      }

      private string _ChaveDeBusca;
      public string ChaveDeBusca
      {
        get { return _ChaveDeBusca; }
        set { this.SetProperty(ref _ChaveDeBusca, value); }
      }

    }

    private class FiscalReceiptInfosItens: BindableBase
    {
      private string _Codigo;
      public string Codigo
      {
        get { return _Codigo; }
        set { this.SetProperty(ref _Codigo, value); }
      }

      private string _Descricao;
      public string Descricao
      {
        get { return _Descricao; }
        set { this.SetProperty(ref _Descricao, value); }
      }
    }

    /// <summary>
    /// Gera arquivo tipo E.
    /// </summary>
    private bool GenerateTypeEDataEpson(string mfdFile, string fileName, DateTime startDate, DateTime finishDate, string storeName, string storeAddress)
    {
      // The printer must answer this query before the port is handed to the DLL.
      ClearBuffers();
      AddCommand((byte)0x1A);
      AddParameter("15|1");

      if (!ExecuteCommand())
        return false;

      var qryIdPafECF = DatabaseModel.Connection.CreateCommand("Select * From Ljv_Id_Paf_Ecf Order By Versao_Paf_Ecf Desc Limit 1");
      LjvIdPafEcfModel ljvIdPafECF = qryIdPafECF.ExecuteQuery<LjvIdPafEcfModel>().FirstOrDefault();

      // The MF and MFD work files share fileName's folder and take its lower-cased name without
      // "_registroe": "Loja_RegistroE.txt" gives "loja.mf" and "loja.mfd".
      string mfFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName.ToLower().Replace("_registroe", "")) + ".mf";
      string mfdFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName.ToLower().Replace("_registroe", "")) + ".mfd";

      ClosePrinter();

      int nRetorno = EPSON_Serial_Abrir_Porta(115200, 0);

      nRetorno = EPSON_Config_Habilita_EAD(false);

      nRetorno = EPSON_Config_Dados_PAFECF(
        ljvIdPafECF.ShCnpj.Replace(".", "").Replace("/", "").Replace("-", ""),
        ljvIdPafECF.ShIe.Replace(".", "").Replace("/", "").Replace("-", ""),
        ljvIdPafECF.ShIm.Replace(".", "").Replace("/", "").Replace("-", ""),
        ljvIdPafECF.ShRazaoSocial,
        ljvIdPafECF.PrincipalExeNome,
        ljvIdPafECF.VersaoPafEcf,
        ljvIdPafECF.PrincipalExeMd5,
        ljvIdPafECF.VersaoErPafEcf
      );
      //Gera mfd primeiro
      nRetorno = EPSON_ESC_ECF_Obter_Binario_MFD("1", startDate.ToString("ddMMyyyy"), finishDate.ToString("ddMMyyyy"), mfdFileName);

      if (nRetorno == 1)
      {
        nRetorno = EPSON_Serial_Fechar_Porta();
        ReopenPrinter();

        File.WriteAllText(fileName, "0000");

        return true;
      }

      nRetorno = EPSON_ESC_ECF_Obter_Binario_MF("1", startDate.ToString("ddMMyyyy"), finishDate.ToString("ddMMyyyy"), mfFileName);

      // Output goes to fileName without extension. The DLL adds a suffix, and the file is renamed
      // below as in ReadMFDFilePrinterCommand.
      nRetorno = EPSON_Obter_Dados_Arquivos_MF_MFD(startDate.ToString("ddMMyyyy"), finishDate.ToString("ddMMyyyy"), 0, 0, 33, 0, Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) , mfFileName, mfdFileName);

      nRetorno = EPSON_Serial_Fechar_Porta();
      ReopenPrinter();


      List<string> files = new List<string>();
      files.Add("_ESP.txt");
      files.Add("_CTP.txt");
      files.Add("_SIN.txt");
      files.Add("_SPED.txt");

      //Altera o nome do arquivo gerado para o nome do arquivo passado
      foreach (var item in files)
      {
        string tempFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + item;

        if (File.Exists(tempFileName))
        {
          if (File.Exists(fileName))
            File.Delete(fileName);
          File.Move(tempFileName, fileName);
          break;
        }
      }

      return true;
    }

    /// <summary>
    /// Gera arquivo tipo E.
    /// </summary>
    public override bool GenerateTypeEData(string mfdFile, string fileName, DateTime startDate, DateTime finishDate, string storeName, string storeAddress)
    {
      string printer = FiscalFile.Default.PrinterName.ToLower();
      if (printer.Left(printer.At(" ")) == "epson")
        return GenerateTypeEDataEpson(mfdFile, fileName, startDate, finishDate, storeName, storeAddress);
      else
      {
        try
        {
          //Define data de inicio e fim no padrão pdv sem o /
          string start = null;
          string finish = null;

          start = startDate.ToString("ddMMyyyy");
          finish = finishDate.ToString("ddMMyyyy");

          //Chama DLL para geração do arquivo Tipo E.
          int _retorno = Bematech_FI_GeraRegistrosTipoECV0909(mfdFile, "", fileName, start, finish, "TDM", "");

          return true;
        }
        catch
        {
          throw;
        }
      }
    }
    /// <summary>
    /// Envia a identificação do próprio aplicativo de vendas.
    /// </summary>
    /// <param name="name"> id do aplicativo </param>
    /// <returns>Informa sucesso ou fracasso na operação.</returns>
    public override bool SendApplicationIdentification(string name)
    {
      ClearBuffers();
      AddCommand((byte)0x18);
      // The "|" is added here. GetCommand would otherwise append it.
      AddParameter(name + "|");


      return ExecuteCommand();
    }
    #endregion [ Metodos Públicos ]
  }
}
