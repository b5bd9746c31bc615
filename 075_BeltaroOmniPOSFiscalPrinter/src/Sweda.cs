/*
 * Drives a fiscal printer over a serial port with a framed text protocol. Most public operations
 * follow one sequence: ClearBuffers, AddCommand, then AddParameter calls, then ExecuteCommand; the
 * printer's reply is then read from Return or ReturnBytes at fixed character offsets. GetCommand
 * wraps the queued command and parameters in an STX, sequence, text, ETX and checksum packet.
 * SendCommand transmits the packet with retries, NAK and ACK handling, and picks the reply that
 * VerifyReturn turns into success or an error message. When _ExtractData is set, ExtractData
 * collects multi-packet reports instead, and GetSerialReturn joins them for writing to a file.
 * ReadMFDFile releases the serial port while native library functions capture and convert the
 * printer's memory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Printer driver built on FiscalPrinterBase. The shared state is the rolling _Sequence byte
    /// and the reply buffers, so commands must run one at a time, each starting with ClearBuffers.
    /// </summary>
    public class Sweda : FiscalPrinterBase
    {
        /// <summary>
        /// Sequence byte placed at offset 1 of every outgoing packet. It starts at 43 and goes back
        /// to 43 when it reaches 255, so sent values stay within 43 to 254. SendCommand recognises
        /// replies to the current packet by this byte.
        /// </summary>
        private int _Sequence;
        /// <summary>
        /// When true, SendCommand hands the packet to ExtractData instead of its own loop.
        /// ClearBuffers resets it to false, so the read methods set it after ClearBuffers and just
        /// before ExecuteCommand.
        /// </summary>
        private bool _ExtractData;
        /// <summary>
        /// Data packets gathered by ExtractData. ClearBuffers replaces the list, VerifyReturn
        /// decompresses it in place on success, and GetSerialReturn concatenates it.
        /// </summary>
        private List<byte[]> _SerialReturns;
        /// <summary>
        /// Every checksum-valid packet received during the current SendCommand attempt, whatever
        /// its sequence byte. The reply is chosen from this list once reception ends.
        /// </summary>
        private List<byte[]> _ValidReturns;

        #region "Métodos externos"

        /// <summary>
        /// Native probe for the printer on the given COM port number. ReadMFDFile treats a return
        /// of 0 as "not detected".
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SWMFD.dll")]
        public static extern int SWEDA_DetectarECF(int commPort, ref int foundComm, ref int foundBaudRate);

        /// <summary>
        /// Native capture of the printer's memory device into a file. The buffer receives the
        /// resulting file path, which ReadMFDFile later copies or converts; a non-zero return is
        /// reported as an error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SWMFD.dll")]
        public static extern int SWEDA_CapturarDispositivo(int deviceId, int options, StringBuilder fileName, int extension, int timeout, IntPtr callback, IntPtr instance);

        /// <summary>
        /// Native conversion of captured memory into an electronic file for a date or counter
        /// range. The last argument selects the kind of range: ReadMFDFile passes 4 for dates and
        /// 64 for counters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SWMFD.dll")]
        public static extern int SWEDA_ArquivoEletronicoCOTEPE(string mfd, string mf, string fileName, string startData, string finishData, int type);

        /// <summary>
        /// Native conversion of captured memory into a readable text file for a date range. 0 means
        /// success; other values are mapped by ReturnPrinterError.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SWMFD.dll")]
        public static extern int SWEDA_ReproduzirFitaDetalhe(string origem, string destino, string inicio, string fim, int opcoes, IntPtr buffer, IntPtr extensao);

        #endregion

        #region "Construtores, destrutores"

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public Sweda()
        {
            // Serial speed the base class uses unless configured otherwise.
            DefaultBaudRate = 115200;
            HasAppId = true;
            // Same value GetCommand goes back to after 254, so the first packet of a session
            // carries sequence 43.
            _Sequence = 43;
            // These capability flags tell the base class which optional features this printer
            // offers; the Cancel and ExtractData paths rely on them as shown.
            FiscalFileGenerationDataFilters = false;
            CanCancelPaymentReceipt = true;
        }

        #endregion

        #region "Métodos FiscalPrinterBase"

        /// <summary>
        /// Must precede every new command. It also switches off extraction mode, so an extraction
        /// request cannot leak into the next command, and it starts a fresh data-packet list.
        /// </summary>
        protected override void ClearBuffers()
        {
            _SerialReturns = new List<byte[]>();
            _ExtractData = false;
            base.ClearBuffers();
        }

        protected override void AddParameter(string parameter)
        {
            // Each parameter is prefixed with '|', and the command text is followed directly by
            // the parameters. For example, command "02" with parameters "1.000" and "ABC" produces
            // the text "02|1.000|ABC". A parameter that itself contains '|' therefore splits into
            // two fields, as ZReport uses on purpose.
            Parameters += string.Format("|{0}", parameter);
        }

        protected override void AddParameter(byte[] parameter)
        {
            // Byte parameters are turned into text with the system's default code page, so bytes
            // above 127 depend on that setting.
            Parameters += string.Format("|{0}", Encoding.Default.GetString(parameter, 0, parameter.Length));
        }

        /// <summary>
        /// Frame layout: 0x02, sequence byte, command characters, parameter characters, 0x03, then
        /// a checksum equal to the sum of all earlier bytes modulo 256. For example, command "15"
        /// with no parameters at sequence 43 gives 02 2B 31 35 03, whose sum is 150, so the packet
        /// ends with 0x96.
        /// </summary>
        protected override List<byte> GetCommand()
        {
            // With no command queued there is nothing to frame; SendCommand treats the resulting
            // null as success without touching the port.
            if (Commands == string.Empty)
                return null;

            // Packet built as a list so SendCommand can read single positions (1 for sequence, 2
            // and 3 for the command code, 4 and 5 for the first parameter separator and
            // character).
            List<byte> command = new List<byte>();
            command.Add(0x02);
            // Post-increment: this packet carries the current value and the next packet gets the
            // following one.
            command.Add((byte)(_Sequence++));
            // Wraps before 255 is ever used, so the sequence byte stays within 43 to 254.
            if (_Sequence == 255)
                _Sequence = 43;

            // Each character of the command string is converted to a byte by the foreach cast,
            // keeping only its low 8 bits.
            foreach (byte commandByte in Commands)
                command.Add(commandByte);

            if (Parameters != string.Empty)
                foreach (byte parameterByte in Parameters)
                    command.Add(parameterByte);

            // ETX closes the text part; the checksum byte follows it.
            command.Add(0x03);

            // Byte addition wraps modulo 256 in the default unchecked context, which the
            // printer-side checksum relies on.
            byte summation = 0;
            foreach (byte b in command)
                summation += b;

            // The checksum covers the STX and ETX bytes as well as the text.
            command.Add(summation);

            return command;
        }

        /// <summary>
        /// Sends one framed packet and waits for its reply. It makes up to three attempts (one when
        /// DisablePrinterBuffer is set), and the Retry property can reset the attempt counter to
        /// keep going. Each attempt checks CTS and DSR, sends or re-requests, waits for data,
        /// handles a NAK, and then gathers packets until a final reply ('+' or '-') arrives or time
        /// runs out. The chosen reply is left in ReturnBytes for VerifyReturn.
        /// </summary>
        protected override bool SendCommand(List<byte> command)
        {
            // A null packet comes from GetCommand when no command was queued, and it counts as
            // success.
            if (command == null)
                return true;

            // Extraction replies are many packets long and use different timing, so they get their
            // own loop.
            if (_ExtractData)
            {
                return ExtractData(command);
            }
            
            // Attempt limit. Several failure paths below set i to 0, which restarts this count
            // rather than consuming it.
            int commandRetries = DisablePrinterBuffer ? 1 : 3;
            // A copy of the first packet kept alongside 'command', which may be rebuilt on later
            // attempts.
            List<byte> currentCommand = command;
            bool sent = false;

            for (int i = 1; i <= commandRetries; i++)
            {
                // Without CTS the cable is assumed unplugged. With Retry true the attempt count
                // restarts (i becomes 0 and the loop increments it to 1); otherwise the send fails
                // at once.
                if (!_SerialPort.CtsHolding)
                {
                    SetLastError("Erro de comunicação. Verifique se o cabo está conectado na porta serial do computador.", false, false, true);
                    if (Retry)
                    {
                        i = 0;
                        continue;
                    }
                    return false;
                }

                // DSR missing is reported as the printer being off or badly connected, with the
                // same Retry handling as CTS.
                if (!_SerialPort.DsrHolding)
                {
                    SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
                    if (Retry)
                    {
                        i = 0;
                        continue;
                    }
                    return false;
                }

                // On a repeat attempt of a "34" query, the packet is rebuilt from the still-queued
                // Commands and Parameters. This gives it a new sequence byte, and sending it as a
                // fresh packet replaces the NAK re-request below. Reply matching afterwards uses
                // the new sequence.
                if (i > 1 && command.ElementAt(2) == 0x33 && command.ElementAt(3) == 0x34)
                {
                    // GetCommand advances _Sequence again, so the rebuilt packet differs from the
                    // earlier one only in its sequence and checksum bytes.
                    command = GetCommand();
                    sent = false;
                }

                // Envia o comando
                if (!sent)
                {
                    // Packets of up to 100 bytes go out one byte at a time with a 1 ms pause each;
                    // longer packets are written in a single call. For example, a 40-byte packet
                    // takes at least 40 ms to send.
                    if (command.Count <= 100)
                    {
                        foreach (byte commandByte in command)
                        {
                            _SerialPort.Write(new byte[] { commandByte }, 0, 1);
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                    else
                        _SerialPort.Write(command.ToArray(), 0, command.Count);
                    // Marks the packet as sent so that a later attempt of the same packet sends a
                    // NAK, asking the printer to repeat its reply, instead of sending the command
                    // again.
                    sent = true;
                }
                else
                {
                    Debug.Print("Enviei Nak (verificar)");
                    // Re-requests the printer's answer without re-executing the command, which
                    // matters for commands that print or register something.
                    _SerialPort.Write(new byte[] { 0x15 }, 0, 1);
                }

                // Aguarda leitura
                if (!WaitCommEvent(15))
                {
                    // No data arrived. The attempt count is not reset here, so without Retry this
                    // path ends after the attempt limit.
                    if (i < commandRetries || Retry)
                    {
                        System.Threading.Thread.Sleep(250);
                        continue;
                    }
                    else
                        return false;
                }

                // Lê primeiro byte do retorno
                byte firstB = 0;
                try
                {
                    // The first byte is read alone to spot a NAK before packet assembly begins.
                    firstB = (byte)_SerialPort.ReadByte();
                }
                catch (Exception ex)
                {
                    if (i < commandRetries || Retry)
                    {
                        System.Threading.Thread.Sleep(250);
                        continue;
                    }
                    else
                    {
                        SetLastError("Não foi possível efetuar a leitura do primeiro byte:\r\n" + ex.Message);
                        return false;
                    }
                }

                // Verifica Nak, caso sim, tenta novamente
                if (firstB == 0x15)
                {
                    // The printer rejected the packet. Sent goes back to false so the whole packet
                    // is sent again, and i restarts at 0, so each NAK opens a new round of
                    // attempts.
                    if (i < commandRetries || Retry)
                    {
                        i = 0;
                        System.Threading.Thread.Sleep(250);
                        sent = false;
                        continue;
                    }
                    else
                    {
                        SetLastError("Tempo excedido enviando comando para a impressora.");
                        return false;
                    }
                }

                // Prepara leitura do comando
                ReturnBytes = null;
                // The first byte is kept because it may be the STX of the reply; any other byte is
                // discarded by the next STX.
                List<byte> chars = new List<byte>();
                chars.Add(firstB);
                // Starts a fresh candidate list for this attempt, so packets from a failed attempt
                // are never chosen.
                _ValidReturns = new List<byte[]>();

                // Pausa para dar tempo de ler o retorno
                if (!WaitCommEvent(10))
                {
                    // The second wait gives the rest of the reply time to arrive; on failure the
                    // attempt count restarts.
                    if (i < commandRetries || Retry)
                    {
                        i = 0;
                        System.Threading.Thread.Sleep(250);
                        continue;
                    }
                    else
                        return false;
                }

                // Recebe retorno da impressora
                bool commandOk = false;
                // Becomes true once a final reply has been acknowledged, or once _CurrentTimeout
                // seconds pass without a useful packet.
                bool receiveTimeout = false;
                // Ten seconds without a useful packet ends reception. The progress event reports
                // time left against this value.
                _CurrentTimeout = 10;
                _StartTime = DateTime.Now;
                // Refreshed by packets that are not of type '!', '+' or '-', and by progress code
                // 220. Reception also stops 30 seconds after the last refresh, whatever else
                // happens.
                DateTime lastReturnTime = DateTime.Now;
                // MinValue makes the first progress event fire on the first pass.
                DateTime lastOperationProgressTime = DateTime.MinValue;
                // The loop ends when a final reply was acknowledged, when no useful packet came
                // for 10 seconds, or 30 seconds after the last refresh of lastReturnTime.
                do
                {
                    // Verifica Dsr
                    if (!_SerialPort.DsrHolding)
                    {
                        SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
                        // Inside this do-while loop, continue jumps to the loop condition. With
                        // Retry true, reception therefore keeps polling while i is reset, rather
                        // than sending again.
                        if (Retry)
                        {
                            i = 0;
                            continue;
                        }
                        else
                            return false;
                    }

                    // Atualiza progressbar
                    if ((DateTime.Now - lastOperationProgressTime).TotalSeconds >= 0.5)
                    {
                        // Progress is raised at most every half second; a handler that sets Cancel
                        // stops the command with a cancellation error.
                        OperationProgressEventArgs opEvent = new OperationProgressEventArgs();
                        opEvent.DisplayMessage = "Aguardando resposta da impressora.";
                        // Example: 3.2 seconds after _StartTime with a 10-second timeout, 6.8
                        // seconds are reported as remaining.
                        opEvent.RemainingTime = _CurrentTimeout - (DateTime.Now - _StartTime).TotalSeconds;
                        OnOperationProgress(opEvent);

                        if (opEvent.Cancel)
                        {
                            SetLastError("Operação cancelada pelo usuário.", true);
                            return false;
                        }

                        lastOperationProgressTime = DateTime.Now;
                    }

                    // The buffer is sized to what is already waiting, so each pass consumes
                    // exactly the bytes available at that moment.
                    byte[] returnBuffer = new byte[_SerialPort.BytesToRead];
                    int bytesRead = 0;
                    try
                    {
                        // A read timeout counts as zero bytes, which leads to the idle timeout
                        // check instead of an error.
                        bytesRead = _SerialPort.Read(returnBuffer, 0, returnBuffer.Length);
                    }
                    catch (TimeoutException)
                    {
                        // Zero bytes leads to the idle-timeout test in the else branch below.
                        bytesRead = 0;
                    }
                    catch (Exception ex)
                    {
                        // Other read errors are reported. With Retry, continue again goes to the
                        // loop condition of the do-while.
                        SetLastError("Não foi possível efetuar a leitura do resultado:\r\n" + ex.Message, true);
                        if (Retry)
                        {
                            i = 0;
                            continue;
                        }
                        else
                            return false;
                    }

                    // Bytes are assembled into packets. Every STX discards what was collected so
                    // far, so stray ACKs or leftovers never reach a packet.
                    if (bytesRead > 0)
                        foreach (byte b in returnBuffer)
                        {
                            // STX starts a new packet even in the middle of a partial one.
                            if (b == 0x02)
                                chars.Clear();

                            chars.Add(b);

                            // A packet is complete when the byte before the newest one is ETX,
                            // because the newest byte is then the checksum.
                            if (chars.Count > 2 && chars.ElementAt(chars.Count - 2) == 0x03)
                            {
                                // The checksum is the sum of all bytes up to and including ETX,
                                // truncated to a byte, the same rule GetCommand uses when sending.
                                byte sum = (byte)chars.Take(chars.Count - 1).Sum(it => it);
                                // Only packets whose checksum matches are stored and acknowledged;
                                // mismatches get a NAK so the printer repeats them.
                                if (sum == chars.ElementAt(chars.Count - 1))
                                {
                                    // Verifica comando
                                    _ValidReturns.Add(chars.ToArray());

                                    // Verifica tempo de operação
                                    if (chars.Count >= 5 && chars.ElementAt(4) != 0x21 && chars.ElementAt(4) != 0x2B && chars.ElementAt(4) != 0x2D)
                                        lastReturnTime = DateTime.Now;

                                    // A reply belongs to this command only if its sequence byte
                                    // equals the one sent.
                                    commandOk = chars.Count >= 2 && chars.ElementAt(1) == command.ElementAt(1);
                                    // Characters 5 to 8 hold a four-digit status code. Code 220
                                    // (progress during the Z reduction, as VerifyReturn's table
                                    // reads) is not acknowledged as final, and it refreshes
                                    // lastReturnTime so a long reduction does not time out.
                                    if (chars.Count >= 9 && int.Parse(Encoding.Default.GetString(chars.ToArray()).Substring(5, 4)) == 220)
                                    {
                                        // The packet is not treated as the command's reply, and
                                        // its arrival refreshes the 30-second limit.
                                        commandOk = false;
                                        lastReturnTime = DateTime.Now;
                                    }

                                    // Matching packets are acknowledged with ACK 0x06. Reception
                                    // ends only for '+' (success) or '-' (error); an intermediate
                                    // '!' is acknowledged and waiting continues.
                                    if (commandOk)
                                    {
                                        // Reconhece comando
                                        _SerialPort.Write(new byte[] { 0x06 }, 0, 1);

                                        // Se terminou a progression, confirma comunicação
                                        receiveTimeout |= (chars.ElementAt(4) == 0x2B || chars.ElementAt(4) == 0x2D);
                                    }
                                    else
                                        receiveTimeout = (DateTime.Now - lastReturnTime).TotalSeconds > _CurrentTimeout;
                                }
                                else
                                {
                                    // Checksum mismatch: a NAK asks the printer to resend this
                                    // packet.
                                    Debug.Print("Enviei Nak (checksum)");
                                    _SerialPort.Write(new byte[] { 0x15 }, 0, 1);
                                }
                                // The buffer is cleared after every complete packet, valid or not,
                                // so the next packet starts empty.
                                chars.Clear();
                            }
                        }
                    else
                        receiveTimeout = (DateTime.Now - lastReturnTime).TotalSeconds > _CurrentTimeout;

                } while (!receiveTimeout & (DateTime.Now - lastReturnTime).TotalSeconds <= 30);

                // Among packets of at least 6 bytes that carry this command's sequence, the first
                // that passes either test below becomes the reply.
                foreach (byte[] testBytes in _ValidReturns.Where(it => it.Length >= 6 && it.ElementAt(1) == command.ElementAt(1)))
                {
                    // For a "34|X" status query, the reply is recognised by its type byte
                    // equalling the query's first parameter character (for example 'A' for
                    // "34|A4").
                    if (command.ElementAt(2) == 0x33 && command.ElementAt(3) == 0x34 && command.ElementAt(4) == 0x7C && testBytes.ElementAt(4) == command.ElementAt(5))
                    {
                        ReturnBytes = testBytes;
                        break;
                    }
                    else if (testBytes.ElementAt(4) == 0x2B || testBytes.ElementAt(4) == 0x2D || testBytes.ElementAt(4) == 0x21)
                    {
                        // Otherwise the first final or intermediate packet ('+', '-' or '!') is
                        // taken.
                        ReturnBytes = testBytes;
                        break;
                    }
                }

                // If nothing was chosen but every valid packet was of type '!', the last one is
                // verified with verifyState set, so its status code is reported as an error. An
                // empty list fails the count test and skips this.
                if (ReturnBytes == null && _ValidReturns.Select(it => it[4]).Distinct().Count() == 1 && _ValidReturns.Select(it => it[4]).Distinct().First() == 0x21)
                {
                    // The last valid packet is taken even if its sequence differs from the
                    // command's.
                    ReturnBytes = _ValidReturns.Last();
                    // verifyState true makes VerifyReturn read the '!' packet's code as an error.
                    return VerifyReturn(true);
                }

                // No usable reply: the attempt restarts (i back to 0) while attempts remain or
                // Retry is true. Otherwise control falls through to the break below and
                // VerifyReturn reports the empty reply as failure.
                if (ReturnBytes == null || ReturnBytes.Length < 5)
                {
                    // Each pass through here restarts the attempt count, so a printer that never
                    // answers keeps being retried for as long as Retry is true.
                    if (i < commandRetries || Retry)
                    {
                        i = 0;
                        System.Threading.Thread.Sleep(250);
                        continue;
                    }
                }

                // A '-' reply to a "34" command with status 193 (communication failure during
                // transmission) repeats the attempt without resetting i, so it uses up the
                // remaining attempts.
                if (ReturnBytes != null && ReturnBytes.ElementAt(2) == 0x33 && ReturnBytes.ElementAt(3) == 0x34 && ReturnBytes.ElementAt(4) == 0x2D && Convert.ToInt32(Return.Substring(5, 4)) == 193)
                {
                    // Atende tentativas de comunicação após falha, conforme requerido na norma
                    continue;
                }
                else
                    break;
            }

            // Reached after a reply was chosen or the attempts ran out; VerifyReturn decides
            // success and sets the error text.
            return VerifyReturn();
        }

        /// <summary>
        /// Sends a report command and gathers every packet the printer streams back. It allows up
        /// to five attempts (one when DisablePrinterBuffer is set), never consults Retry, and waits
        /// longer than SendCommand. Data packets of type 0x3E are kept in _SerialReturns, in order
        /// of their byte 5 and without repeats, and the final reply goes to ReturnBytes for
        /// VerifyReturn. The packet is not rebuilt between attempts, so it keeps its sequence byte.
        /// </summary>
        protected bool ExtractData(List<byte> command)
        {
            // Larger limit than SendCommand because a report transfer is long and a retry repeats
            // the whole request.
            int commandRetries = DisablePrinterBuffer ? 1 : 5;

            // Each pass sends the full packet again; unlike SendCommand there is no NAK
            // re-request.
            for (int i = 1; i <= commandRetries; i++)
            {
                // Line-signal failures end the extraction immediately, with no retry.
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

                // Envia o comando byte a byte para não dar estouro de buffer
                foreach (byte commandByte in command)
                {
                    // Always sent byte by byte with a 1 ms pause, whatever the packet's length.
                    _SerialPort.Write(new byte[] { commandByte }, 0, 1);
                    System.Threading.Thread.Sleep(1);
                }

                // Aguarda leitura
                if (!WaitCommEvent(120))
                {
                    // A missing reply waits one second and then sends the whole packet again.
                    if (i < commandRetries)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    else
                        return false;
                }

                // Lê primeiro byte do retorno
                byte firstB = 0;
                try
                {
                    // The first byte is checked only for NAK; it is not added to any packet, since
                    // assembly below starts at the next STX.
                    firstB = (byte)_SerialPort.ReadByte();
                }
                catch (Exception ex)
                {
                    // A read error also leads to a one-second pause and a full resend while
                    // attempts remain.
                    if (i < commandRetries)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    else
                    {
                        SetLastError("Não foi possível efetuar a leitura do primeiro byte:\r\n" + ex.Message);
                        return false;
                    }
                }

                // Verifica Nak, caso sim, tenta novamente
                if (firstB == 0x15)
                {
                    // A NAK resends the same packet after one second; the attempt count is not
                    // reset.
                    if (i < commandRetries)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    else
                    {
                        SetLastError("Tempo excedido enviando comando para a impressora.");
                        return false;
                    }
                }

                // Pausa para dar tempo de ler o retorno
                if (!WaitCommEvent(20))
                {
                    // Second wait before reading the stream, with the same resend rule.
                    if (i < commandRetries)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    else
                        return false;
                }

                // Recebe retorno da impressora
                ReturnBytes = null;
                // Bytes of the packet being assembled, from STX onward.
                List<byte> currentReturnBytes = new List<byte>();
                // All checksum-valid packets of this transfer, in arrival order.
                List<byte[]> returnedBytes = new List<byte[]>();
                // False between packets; only an STX can set it again, so bytes outside packets
                // are ignored.
                bool startByteRead = false;
                // Set by 10 seconds without data, or by a valid packet arriving more than 120
                // seconds after the transfer began.
                bool receiveTimeout = false;
                // Running byte sum from STX to ETX, compared with the checksum byte that follows.
                byte sum = 0;
                // Idle limit between packets; the total transfer limit of 120 seconds is checked
                // separately below.
                _CurrentTimeout = 10;
                _StartTime = DateTime.Now;
                // Refreshed on every valid packet, so the idle timeout measures silence since the
                // last good packet.
                DateTime lastReturnTime = DateTime.Now;
                DateTime lastOperationProgressTime = DateTime.MinValue;
                do
                {
                    // Verifica Dsr
                    if (!_SerialPort.DsrHolding)
                    {
                        // DSR loss aborts the extraction without retry.
                        SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
                        return false;
                    }

                    // Atualiza progressbar
                    if ((DateTime.Now - lastOperationProgressTime).TotalSeconds >= 0.5)
                    {
                        // Progress reporting and cancellation work as in SendCommand.
                        OperationProgressEventArgs opEvent = new OperationProgressEventArgs();
                        opEvent.DisplayMessage = "Aguardando resposta da impressora.";
                        opEvent.RemainingTime = _CurrentTimeout - (DateTime.Now - _StartTime).TotalSeconds;
                        OnOperationProgress(opEvent);

                        if (opEvent.Cancel)
                        {
                            SetLastError("Operação cancelada pelo usuário.", true);
                            return false;
                        }

                        lastOperationProgressTime = DateTime.Now;
                    }

                    // Bytes are read one at a time so the checksum byte after ETX can be read
                    // directly from the port.
                    byte[] returnBuffer = new byte[1];
                    int bytesRead = 0;
                    try
                    {
                        // A read timeout counts as no data and leads to the idle-timeout check.
                        bytesRead = _SerialPort.Read(returnBuffer, 0, returnBuffer.Length);
                    }
                    catch (TimeoutException)
                    {
                        bytesRead = 0;
                    }
                    catch (System.Exception ex)
                    {
                        SetLastError("Não foi possível efetuar a leitura do resultado:\r\n" + ex.Message, true);
                        return false;
                    }

                    // Bytes are processed in packet state: an STX outside a packet opens one, and
                    // ETX triggers the checksum check.
                    if (bytesRead > 0)
                        for (int returnByteIndex = 0; returnByteIndex < returnBuffer.Length; returnByteIndex++)
                        {
                            // Current byte taken from the one-byte buffer.
                            byte b = returnBuffer[returnByteIndex];
                            // An STX inside an open packet is treated as data, unlike SendCommand,
                            // where it restarts the packet.
                            if (!startByteRead && b == 0x02)
                            {
                                startByteRead = true;
                                sum = 0;
                                currentReturnBytes.Clear();
                            }
                            // Bytes before the first STX are skipped.
                            if (startByteRead)
                            {
                                // Both STX and ETX are included in the stored packet and in the
                                // sum.
                                currentReturnBytes.Add(b);
                                sum += b;
                                // ETX ends the text part; the checksum byte is fetched next.
                                if (b == 0x03)
                                {
                                    byte b1;
                                    // With a one-byte buffer this look-ahead test is false, so the
                                    // checksum byte is read with ReadByte.
                                    if (returnBuffer.Length > returnByteIndex + 1)
                                        b1 = returnBuffer[returnByteIndex + 1];
                                    else
                                    {
                                        try
                                        {
                                            // Reads the checksum byte straight from the port.
                                            b1 = (byte)_SerialPort.ReadByte();
                                        }
                                        catch (TimeoutException)
                                        {
                                            // A timeout on the checksum byte yields 0x00, which
                                            // normally fails the comparison and leads to a NAK.
                                            b1 = 0x00;
                                        }
                                    }

                                    // A valid packet is stored with its checksum, acknowledged,
                                    // and refreshes the idle timer. The transfer stops once more
                                    // than 120 seconds have passed since _StartTime.
                                    if (sum == b1)
                                    {
                                        // The checksum byte is kept at the end of the packet;
                                        // UncompressReturn later drops it because it stops before
                                        // the last byte.
                                        currentReturnBytes.Add(b1);
                                        // Stored as an array so later changes to the buffer do not
                                        // affect it.
                                        returnedBytes.Add(currentReturnBytes.ToArray());

                                        // Reconhece comando
                                        _SerialPort.Write(new byte[] { 0x06 }, 0, 1);

                                        // Atualiza tempo de recepção
                                        lastReturnTime = DateTime.Now;

                                        // Verifica tempo total de recepção / 2 minutos
                                        receiveTimeout = (DateTime.Now - _StartTime).TotalSeconds > 120;
                                    }
                                    else
                                        _SerialPort.Write(new byte[] { 0x15 }, 0, 1);

                                    // The packet is closed whether or not its checksum matched; a
                                    // rejected packet is expected to be resent whole.
                                    startByteRead = false;
                                }
                            }
                        }
                    else
                        receiveTimeout = (DateTime.Now - lastReturnTime).TotalSeconds > _CurrentTimeout;

                } while (!receiveTimeout);

                // Byte 5 of the last data packet kept; a packet is added only when its byte 5
                // differs from this.
                int k = 0;
                // Packets are sorted by byte 5. OrderBy is stable, so repeats of the same byte 5
                // sit next to each other and only the first of each group is kept below.
                foreach (byte[] chars in returnedBytes.Where(it => it.Length >= 6).OrderBy(it => it.ElementAt(5)))
                {
                    // The first packet in sorted order that passes either reply test becomes
                    // ReturnBytes; sequence bytes are not compared here.
                    if (ReturnBytes == null)
                    {
                        // Same "34|X" rule as SendCommand: the type byte must equal the query's
                        // first parameter character.
                        if (command.ElementAt(2) == 0x33 && command.ElementAt(3) == 0x34 && command.ElementAt(4) == 0x7C && chars.ElementAt(4) == command.ElementAt(5))
                        {
                            ReturnBytes = chars;
                        }
                        else if (chars.ElementAt(4) == 0x2B || chars.ElementAt(4) == 0x2D || chars.ElementAt(4) == 0x21)
                            ReturnBytes = chars;
                    }

                    // Type 0x3E marks a data packet, and only one packet per byte-5 value is kept.
                    // For example, byte-5 values 1, 1, 2 keep the first 1 and the 2.
                    if (chars.ElementAt(4) == 0x3E && chars.ElementAt(5) != k)
                    {
                        // The stored bytes are still compressed; VerifyReturn decompresses the
                        // list in place.
                        _SerialReturns.Add(chars);
                        k = chars.ElementAt(5);
                    }
                }

                // A transfer that reached this point is never retried, even if no reply packet was
                // found.
                break;
            }

            // Decides success from ReturnBytes and, on success, decompresses _SerialReturns.
            return VerifyReturn();
        }

        //Conforme norma on line o ECF devolve diversos utilizando algoritmo de compactação. Essa rotina descompacta o retorno
        private byte[] UncompressReturn(byte[] compressed)
        {
            
            // Run-length decoding: 0x1B followed by a count byte n stands for (n − 0x1F) more
            // copies of the byte just before the 0x1B. For example, 41 1B 22 decodes to four 0x41
            // bytes. The loop stops before the last input byte, so the trailing byte (the checksum
            // of a received packet) is always dropped.
            List<byte> decompressed = new List<byte>();
            // Stopping at Length − 1 guarantees that compressed[x + 1] exists when a 0x1B is
            // found.
            for (int x = 0; x < compressed.Length - 1; x++)
            {
                if (compressed[x] == 0x1b)
                {
                    // A count byte of 0x1F or less produces no copies.
                    for (int z = 0; z < compressed[x + 1] - 0x1f; z++)
                        decompressed.Add(compressed[x - 1]);
                    // Skips the count byte so it is not copied as data.
                    x++;
                }
                else
                    decompressed.Add(compressed[x]);
            }

            // Each call drops one trailing byte, so the same array should be decompressed only
            // once.
            return decompressed.ToArray();
        }

        /// <summary>
        /// Validates the item number (1 to 999) and a non-zero amount before sending anything. The
        /// sign of the amount selects command "04" for positive or "03" for negative, and the
        /// absolute value is sent. For example, −1.5 on item 3 sends "03" with "1.50" (decimal
        /// separator from Culture) and "3".
        /// </summary>
        public override bool SetItemDiscount(int itemNumber, decimal itemDiscount)
        {
            if (itemNumber < 1 || itemNumber > 999)
            {
                SetLastError("Informe o número do item (1 a 999).", true);
                return false;
            }

            if (itemDiscount == 0)
            {
                SetLastError("O valor de desconto não pode ser zero.", true);
                return false;
            }

            // Clears any leftover command so this request is framed alone.
            ClearBuffers();
            // Positive values use "04" and negative values "03"; zero was rejected above.
            AddCommand(itemDiscount > 0 ? "04" : "03");
            // The absolute value is sent because the command code already carries the sign.
            AddParameter(Math.Abs(itemDiscount).ToString("F2", Culture));
            AddParameter(itemNumber.ToString());
            return ExecuteCommand();
        }

        /// <summary>
        /// Sends "37" with a title whose second character is removed. For example, "+,TROCO"
        /// becomes "+TROCO"; the title needs at least two characters.
        /// </summary>
        public override bool AddNonFiscalTitle(string nonFiscalTitle)
        {
            ClearBuffers();
            AddCommand("37");
            // PadRight(16) followed by Trim adds nothing beyond trimming spaces at both ends.
            AddParameter((nonFiscalTitle.Substring(0, 1) + nonFiscalTitle.Substring(2)).PadRight(16).Trim());
            return ExecuteCommand();
        }

        /// <summary>
        /// Sends "36" with a fixed first field "0" and the name cut to at most 15 characters.
        /// </summary>
        public override bool AddPaymentType(string paymentType)
        {
            ClearBuffers();
            AddCommand("36");
            AddParameter("0");
            // Only the first 15 characters of a longer name are sent.
            AddParameter(paymentType.Length > 15 ? paymentType.Substring(0, 15) : paymentType);
            return ExecuteCommand();
        }

        /// <summary>
        /// Sends "32" with a single parameter made of 'T' (taxType 0) or 'S' (any other value), the
        /// percentage with two decimals, and '%'. For example, 18 with type 0 gives "T18,00%" when
        /// Culture uses a comma.
        /// </summary>
        public override bool AddTax(decimal taxPercent, short taxType)
        {
            ClearBuffers();
            AddCommand("32");
            // taxType values other than 0 all map to 'S'.
            AddParameter(string.Format("{0}{1}%", (taxType == 0 ? "T" : "S"), taxPercent.ToString("F2", Culture)));
            return ExecuteCommand();
        }

        /// <summary>
        /// Sends "05" with the item number as plain digits; no range check is done here, unlike
        /// SetItemDiscount.
        /// </summary>
        public override bool CancelFiscalItem(int itemNumber)
        {
            ClearBuffers();
            AddCommand("05");
            AddParameter(itemNumber.ToString());
            return ExecuteCommand();
        }

        /// <summary>
        /// Cancellation is "08" with no parameters, so isOpen and coo are not sent to the printer.
        /// The base class is called with coo 0 only after the printer accepted the command.
        /// </summary>
        public override bool CancelFiscalReceipt(bool isOpen = false, int coo = 0)
        {
            ClearBuffers();
            // CancelNonFiscalReceipt sends the same "08".
            AddCommand("08");
            if (!ExecuteCommand())
                return false;

            // Base bookkeeping runs only after the printer confirmed the cancellation.
            return base.CancelFiscalReceipt(isOpen, 0);
        }

        /// <summary>
        /// "52" takes no parameters, so the base class receives empty defaults instead of the
        /// caller's values.
        /// </summary>
        public override bool CancelPaymentReceipt(string paymentType = "", decimal paymentValue = 0, int coo = 0, int cdc = 0)
        {
            ClearBuffers();
            AddCommand("52");
            if (!ExecuteCommand())
                return false;

            // The caller's payment details are replaced by empty values when passed to the base.
            return base.CancelPaymentReceipt("", 0, 0, 0);
        }

        /// <summary>
        /// Uses the same "08" command as a fiscal receipt cancellation; the base is called with no
        /// COO.
        /// </summary>
        public override bool CancelNonFiscalReceipt(bool isOpen = false, int? coo = null)
        {
            ClearBuffers();
            AddCommand("08");
            if (!ExecuteCommand()) return false;

            return base.CancelNonFiscalReceipt(isOpen, null);
        }

        /// <summary>
        /// The base check runs first and can veto the change before "35" with "S" or "N" reaches
        /// the printer.
        /// </summary>
        public override bool ChangeDaylightTime(bool enableStatus)
        {
            // Nothing is sent to the printer when the base refuses.
            if (!base.ChangeDaylightTime(enableStatus))
                return false;
            ClearBuffers();
            AddCommand("35");
            AddParameter(enableStatus ? "S" : "N");
            return ExecuteCommand();
        }

        /// <summary>
        /// Reads the daylight-time state from the "34" "I8" reply by looking for 'V' or 'v' among
        /// characters 20 to 29.
        /// </summary>
        public override bool CheckDaylightTime(ref bool daylightTimeEnabled)
        {
            ClearBuffers();
            AddCommand("34");
            // PrinterDateTime issues the same query and reads the clock from characters 9 to 27 of
            // this reply.
            AddParameter("I8");
            if (!ExecuteCommand())
                return false;

            // A reply too short to hold characters 20 to 29 is reported as daylight time disabled,
            // not as a failure.
            if (Return.Length < 30)
            {
                daylightTimeEnabled = false;
                return true;
            }

            // Case-insensitive search within a ten-character window.
            daylightTimeEnabled = Return.Substring(20, 10).IndexOfAny(new char[] { 'V', 'v' }) >= 0;

            return true;
        }

        /// <summary>
        /// Closes the receipt with "07" and a single footer parameter of at most eight lines. Each
        /// line is padded to 100 characters but not cut, and the lines are joined without
        /// separators. For example, "A\nB" becomes two 100-character blocks, 200 characters in all.
        /// </summary>
        public override bool CloseFiscalReceipt(List<string> receiptLines, string codigobarras = null)
        {
            string finalText = "";
            string receiptText = GetFiscalReceiptText(receiptLines);
            // All line breaks are normalised to "\r", and a final "\r" is added so the last line
            // is counted.
            receiptText = (receiptText + "\r").Replace("\r\n", "\r").Replace("\n", "\r");

            ClearBuffers();
            AddCommand("07");
            int i = 0;
            // Lines after the eighth are dropped.
            while (i < 8 && receiptText.Contains("\r"))
            {
                // Lines longer than 100 characters keep their full length, which shifts the fixed
                // 100-character layout for the lines that follow.
                finalText += receiptText.Substring(0, receiptText.IndexOf("\r")).PadRight(100);
                receiptText = receiptText.Substring(receiptText.IndexOf("\r") + 1);
                i++;
            }

            // Sent even when empty, so "07" always carries one parameter here.
            AddParameter(finalText);
            return ExecuteCommand();
        }

        /// <summary>
        /// Uses the same "07" close command as receipts.
        /// </summary>
        public override bool CloseManagementReport()
        {
            ClearBuffers();
            AddCommand("07");
            // Set before sending so that PrintManagementReport does not reopen a report that is
            // being closed on purpose.
            AutoReopenReport = false;
            return ExecuteCommand();
        }

        /// <summary>
        /// Plain "07" with no footer text.
        /// </summary>
        public override bool CloseReceipt()
        {
            ClearBuffers();
            AddCommand("07");
            return ExecuteCommand();
        }

        /// <summary>
        /// "62" with no parameters.
        /// </summary>
        public override bool CutPaper()
        {
            ClearBuffers();
            AddCommand("62");
            return ExecuteCommand();
        }

        /// <summary>
        /// Refills the three non-fiscal lists from the printer. Names always come from "34" "C4";
        /// totals ("C2") and counters ("C8") are read only when loadValues is true. The lists are
        /// cleared first, so a failed query leaves them partly filled.
        /// </summary>
        public override bool LoadNonFiscalTitles(bool loadValues = false)
        {
            // No placeholder entry is added, unlike LoadPaymentTypes and LoadTaxes, so list
            // positions start at slot 00.
            NonFiscalTitles.Clear();
            NonFiscalValues.Clear();
            NonFiscalCounters.Clear();

            ClearBuffers();
            AddCommand("34");
            AddParameter("C4");

            if (!ExecuteCommand())
                return false;

            // At most 30 slots of 20 characters each, after a 9-character header.
            for (int i = 0; i < 30; i++)
            {
                // A slot is read only if the reply extends past its end, so the last slot needs at
                // least one more character after it.
                if (Return.Length <= (9 + (20 * (i + 1))))
                    break;
                // Entries take the form "NN,s,name": slot number, the slot's first character, then
                // the 19-character name without NULs or trailing spaces. For example, slot 1
                // holding "+SANGRIA" gives "01,+,SANGRIA". NonFiscalReceipt relies on this layout
                // when it cuts off the first five characters.
                NonFiscalTitles.Add($"{i:00},{Return.Substring((9 + (20 * (i))), 1)},{Return.Substring((9 + (20 * i) + 1), 19)}".Replace("\0", "")
                    .TrimEnd());
            }

            // Totals and counters need two further queries.
            if (loadValues)
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("C2");

                if (!ExecuteCommand())
                    return false;
                // The data runs from seven characters past the "34C" marker to the last ETX. It is
                // read in 13-digit fields worth hundredths: "0000000012345" is 123.45.
                string data = Return.Substring(Return.At("34C") + 7).Left(Return.Rat("\x0003") - (Return.At("34C") + 7));

                while (!string.IsNullOrWhiteSpace(data))
                {
                    // Values are divided by 100 after the integer parse.
                    NonFiscalValues.Add((decimal)int.Parse(data.Left(13)) / 100);
                    data = data.Right(data.Length - 13);
                }

                ClearBuffers();
                AddCommand("34");
                AddParameter("C8");
                if (!ExecuteCommand())
                    return false;

                // The counters use the same cut of the "C8" reply.
                data = Return.Substring(Return.At("34C") + 7).Left(Return.Rat("\x0003") - (Return.At("34C") + 7));

                while (!string.IsNullOrWhiteSpace(data))
                {
                    // Four-digit counters: "0012" adds 12.
                    NonFiscalCounters.Add(int.Parse(data.Left(4)));
                    data = data.Right(data.Length - 4);
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the payment type list from "34" "B4", with an empty entry and a zero value at
        /// index 0. List positions therefore equal printer slot numbers, which GetPaymentIndex
        /// results are sent as.
        /// </summary>
        public override bool LoadPaymentTypes(bool loadValues = false)
        {
            PaymentTypes.Clear();
            // Placeholder so that the first real slot sits at index 1.
            PaymentTypes.Add("");
            PaymentValues.Clear();
            // Matching placeholder that keeps PaymentValues aligned with PaymentTypes.
            PaymentValues.Add(0);

            ClearBuffers();
            AddCommand("34");
            AddParameter("B4");

            if (!ExecuteCommand())
                return false;

            // Up to 20 slots of 21 characters after the 9-character header.
            for (int i = 0; i < 20; i++)
            {
                // Stops at the first slot that the reply does not fully contain plus one more
                // character.
                if (Return.Length <= (9 + (21 * i) + 21))
                    break;
                // Without values, empty slots are skipped. With values they are kept for now, so
                // each name stays at the same index as its value from "B8".
                if (Return.Substring((9 + (21 * i)), 21).Replace("\0", "").TrimEnd() != string.Empty || loadValues)
                    PaymentTypes.Add(Return.Substring((9 + (21 * i)), 21).Replace("\0", "").TrimEnd());
            }

            if (loadValues)
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("B8");
                if (!ExecuteCommand())
                    return false;

                for (int i = 0; i < 20; i++)
                {
                    if (Return.Length <= (9 + (13 * i) + 13))
                        break;
                    // Values are 13-digit fields in hundredths, read from the "B8" reply in slot
                    // order.
                    PaymentValues.Add(decimal.Parse(Return.Substring((9 + (13 * i)), 13)) / 100);
                }

                // Once names and values are paired, empty names are removed from the end backwards
                // together with their values. Index 0 is never removed. For example, empty slot 3
                // removes entry 3 from both lists.
                for (int i = PaymentTypes.Count - 1; i > 0; i--)
                {
                    if (PaymentTypes[i] == string.Empty)
                    {
                        // Same index in both lists, so the pairing holds after removal.
                        PaymentTypes.RemoveAt(i);
                        PaymentValues.RemoveAt(i);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Loads management report titles from "34" "F1". Blank 26-character slots are skipped, so
        /// list positions do not match slot numbers.
        /// </summary>
        public override bool LoadManagementReports(bool loadValues = false)
        {
            Reports.Clear();
            ReportsCounters.Clear();

            ClearBuffers();
            AddCommand("34");
            AddParameter("F1");
            if (!ExecuteCommand())
                return false;

            // Up to 30 slots of 26 characters after the 9-character header.
            for (int i = 0; i < 30; i++)
            {
                // Stops at the first slot the reply does not fully contain plus one character.
                if (Return.Length <= (9 + (26 * i) + 26))
                    break;
                // Titles keep their text without NULs or trailing spaces.
                if (Return.Substring((9 + (26 * i)), 26).TrimEnd() != string.Empty)
                    Reports.Add(Return.Substring((9 + (26 * i)), 26).Replace("\0", "").TrimEnd());
            }

            // No counters are read from the printer; each report counter is reported as 0.
            if (loadValues)
            {
                // Thirty zeros, one for each possible slot.
                for (int i = 0; i < 30; i++)
                    ReportsCounters.Add(0);
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the tax rate list from two queries: "D4" for ICMS rates marked 'T', then "E4"
        /// for ISS rates marked 'S'. An empty entry at index 0 makes RegisterProduct and
        /// RegisterService count slots from 1, and 'T' rates come before 'S' rates in the list.
        /// </summary>
        public override bool LoadTaxes()
        {
            Taxes.Clear();
            // Placeholder for index 0; the lookups in RegisterProduct and RegisterService start at
            // 1.
            Taxes.Add("");

            // Pass 0 builds query "D4" and pass 1 builds "E4" by adding the pass number to 'D'.
            for (int tipo = 0; tipo < 2; tipo++)
            {
                ClearBuffers();
                AddCommand("34");
                // The character arithmetic gives "D4" and then "E4".
                AddParameter(string.Format("{0}4", (char)('D' + tipo)));
                if (!ExecuteCommand())
                    return false;

                // Up to 15 rates of four digits each after the 9-character header.
                for (int i = 0; i < 15; i++)
                {
                    if (Return.Length <= (9 + (4 * i) + 4))
                        break;
                    // A rate "1800" from "D4" becomes "T18,00%", always with a comma. Lookups in
                    // RegisterProduct match only when Culture formats decimals with a comma too.
                    Taxes.Add(string.Format("{0}{1},{2}%", (tipo == 0) ? "T" : "S", Return.Substring((9 + (4 * i)), 2),
                        Return.Substring((9 + (4 * i) + 2), 2)).TrimEnd().ToUpper());
                }
            }

            return true;
        }

        /// <summary>
        /// Issues a non-fiscal receipt for a positive value. It opens with "20", registers the
        /// operation with "21" and the title's name, pays with the given payment type, and closes.
        /// If registration or closing fails, it sends the "08" cancellation and reports failure.
        /// </summary>
        public override bool NonFiscalReceipt(decimal value, string title, string paymentType)
        {
            if (value <= 0)
            {
                SetLastError("O valor deve ser maior que zero.", true);
                return false;
            }

            // The title and payment type are resolved before anything is printed, so an unknown
            // name opens no receipt.
            int nonFiscalIndex = GetNonFiscalIndex(title);
            if (nonFiscalIndex < 0) return false;

            int paymentIndex = GetPaymentIndex(paymentType);
            if (paymentIndex < 0) return false;

            ClearBuffers();
            // Once "20" has succeeded, each later failure cancels the receipt.
            AddCommand("20");
            if (!ExecuteCommand()) return false;
            ClearBuffers();
            // "21" registers the operation under its title and amount.
            AddCommand("21");
            // Substring(5) removes the "NN,s," prefix added by LoadNonFiscalTitles, leaving the
            // title's name.
            AddParameter(NonFiscalTitles[nonFiscalIndex].Substring(5));
            AddParameter(value.ToString("F2", Culture));
            // A failed registration cancels the open receipt before reporting failure.
            if (!ExecuteCommand()) { CancelFiscalReceipt(); return false; }
            // IgnoreDisplayError is raised only around the payment; the success of the whole
            // receipt is then judged by CloseReceipt.
            IgnoreDisplayError = true;
            RegisterPayment(paymentType, value);
            IgnoreDisplayError = false;
            // A failed close also triggers the cancellation.
            if (!CloseReceipt()) { CancelFiscalReceipt(); return false; }
            return base.NonFiscalReceipt(value, title, paymentType);
        }

        /// <summary>
        /// "11" with no parameters.
        /// </summary>
        public override bool OpenCashDrawer()
        {
            ClearBuffers();
            AddCommand("11");
            return ExecuteCommand();
        }

        /// <summary>
        /// Checks the printer clock and the paper before opening a receipt with "01". The low-paper
        /// test itself sends a status query.
        /// </summary>
        public override bool OpenFiscalReceipt()
        {
            // A clock problem stops the receipt before any command is sent.
            if (!VerifyPrinterTime()) return false;
            // Only a definite low-paper reading (not Fail, not False) raises the warning;
            // SetLastError's result decides whether to continue.
            if (LowPaper != TriStateReturn.Fail && LowPaper != TriStateReturn.False)
                if (!SetLastError("A impressora está com pouco papel.", false, true))
                    return false;

            ClearBuffers();
            AddCommand("01");
            if (!ExecuteCommand())
                return false;

            return base.OpenFiscalReceipt();
        }

        /// <summary>
        /// Opens a management report by title. An open receipt of the kinds ReceiptOpen detects is
        /// closed first, the printer status is queried, and titles are loaded when the list is
        /// empty. The title is then sent with "43"; a title that is not found falls back as the
        /// comment below describes.
        /// </summary>
        public override bool OpenManagementReport(string reportName)
        {
            if (!VerifyPrinterTime()) return false;
            if (LowPaper != TriStateReturn.Fail && LowPaper != TriStateReturn.False)
                if (!SetLastError("A impressora está com pouco papel.", false, true))
                    return false;

            // ReceiptOpen sends its own status query; CloseManagementReport sends "07".
            if (ReceiptOpen == TriStateReturn.True)
                CloseManagementReport();

            // Enables PrintManagementReport to reopen a report if printing fails.
            AutoReopenReport = true;
            ClearBuffers();
            // A bare "34" status query; only its success is checked here.
            AddCommand("34");
            if (!ExecuteCommand())
                return false;

            // Recarrega informações
            if (Reports.Count == 0)
                LoadManagementReports(false);

            // Without any titles, "43" cannot be sent.
            if (Reports.Count == 0)
            {
                SetLastError("A impressora não possui relatórios gerenciais cadastrados.", true);
                return false;
            }

            // Index of the requested title in Reports, which has no placeholder entry.
            int reportIndex = GetReportIndex(reportName);
            // When reportName is not found, Reports[2] is tried if there are at least three, then
            // Reports[3] if there are at least four. Otherwise Reports[1], or Reports[0] when it
            // is the only one, goes through the normal path below.
            if (reportIndex <= 0)
            {
                // First fallback position tried.
                reportIndex = 2;
                if (Reports.Count >= 3)
                {
                    ClearBuffers();
                    AddCommand("43");
                    AddParameter(Reports[reportIndex]);
                    if (ExecuteCommand())
                        return true;
                }

                if (Reports.Count >= 4)
                {
                    reportIndex = 3;
                    ClearBuffers();
                    AddCommand("43");
                    AddParameter(Reports[reportIndex]);
                    if (ExecuteCommand())
                        return true;
                }
                // Final fallback, opened through the normal path below, whose failure is reported.
                reportIndex = Reports.Count > 1 ? 1 : 0;
            }
            // Inicializa relatório
            ClearBuffers();
            // Open generic report
            AddCommand("43");
            // The title text itself is sent, not its position.
            AddParameter(Reports[reportIndex]);
            if (!ExecuteCommand())
                return false;
            // Base bookkeeping runs with the caller's name even when a fallback title was opened.
            return base.OpenManagementReport(reportName);
        }

        /// <summary>
        /// Opens a payment receipt with "50": two-digit payment index and value. The installment,
        /// sequence and customer arguments are not sent, and the base class receives only the first
        /// three.
        /// </summary>
        public override bool OpenPaymentReceipt(string paymentType, decimal paymentValue, int fiscalReceipt, int seqPaymentInCF = 1, int parcQuanty = 1, int parcNumber = 1, string cpfCnpj = "", string name = "", string address = "")
        {
            int paymentIndex = GetPaymentIndex(paymentType);
            if (paymentIndex < 0)
                return false;

            ClearBuffers();
            AddCommand("50");
            // Two digits, for example index 3 becomes "03".
            AddParameter(paymentIndex.ToString("00"));
            AddParameter(paymentValue.ToString("F2", Culture));
            if (!ExecuteCommand())
                return false;

            // Runs only after the printer accepted "50".
            return base.OpenPaymentReceipt(paymentType, paymentValue, fiscalReceipt);
        }

        /// <summary>
        /// Prints a barcode with "10" and fixed layout fields. The text goes through
        /// RemoveDiacritics, which strips the "&lt;barcode&gt;" tags that PrintManagementReport
        /// leaves in the line, and is then trimmed.
        /// </summary>
        public override bool PrintBarcode(string barcode)
        {
            ClearBuffers();
            AddCommand("10");
            AddParameter("H");
            // Trim removes the padding PrintManagementReport adds to each line.
            AddParameter(RemoveDiacritics(barcode).Trim());
            AddParameter("1");
            AddParameter("10");
            AddParameter("3");
            AddParameter("2");
            AddParameter("P");
            AddParameter("0");

            // Counts as success also when the command failed without setting an error message.
            return (ExecuteCommand() || LastError == string.Empty);
        }

        /// <summary>
        /// Fills a check with "14". It sends the bank code (three characters), value, amount words,
        /// payee, place, date and an optional footer, then polls status packets for up to 60
        /// seconds. The wait ends when a "14" status reports filling complete (172); prompt and
        /// progress codes keep waiting, and any other code is returned as an error.
        /// </summary>
        public override bool PrintCheck(decimal value, string bankNumber)
        {
            ClearBuffers();
            AddCommand("14");
            // The bank number is padded or cut to exactly three characters.
            AddParameter(bankNumber.PadRight(3).Substring(0, 3));
            AddParameter(value.ToString("F2", Culture));
            AddParameter(SingleCurrency);
            AddParameter(MultipleCurrency);
            AddParameter(CheckCarrier);
            AddParameter(CheckLocal);
            AddParameter(CheckDate.ToString("dd/MM/yyyy"));
            // The footer and its two "N" fields are sent only when a footer is set.
            if (CheckFooter != string.Empty)
            {
                AddParameter("N"); // Leiaute
                AddParameter("N"); // Quebra
                AddParameter(CheckFooter.PadRight(80).Substring(0, 80));
            }
            if (!ExecuteCommand())
                return false;

            // Set when status 172 is seen in the current batch of packets.
            bool feedEnd = false;
            bool timeout = false;
            List<string> returns = new List<string>();

            OperationProgressEventArgs opEvent = new OperationProgressEventArgs();
            // The 60-second limit is measured from here, after the printer accepted "14".
            _StartTime = DateTime.Now;
            _CurrentTimeout = 60;
            DateTime lastOperationProgressTime = DateTime.MinValue;
            do
            {
                // Atualiza progressbar
                if ((DateTime.Now - lastOperationProgressTime).TotalSeconds >= 0.5)
                {
                    opEvent = new OperationProgressEventArgs();
                    opEvent.DisplayMessage = "Aguardando resposta da impressora.";
                    opEvent.RemainingTime = _CurrentTimeout - (DateTime.Now - _StartTime).TotalSeconds;
                    OnOperationProgress(opEvent);

                    if (opEvent.Cancel)
                    {
                        SetLastError("Operação cancelada pelo usuário.", true);
                        return false;
                    }

                    lastOperationProgressTime = DateTime.Now;
                }

                // ReadPrinterStatus returns at once when nothing is waiting, so this loop polls
                // continuously between progress events.
                if (!ReadPrinterStatus(ref returns))
                    return false;

                feedEnd = false;

                foreach (string ret in returns)
                {
                    // Characters 2 and 3 of a status packet carry the command code, so only
                    // packets about "14" are examined.
                    if (ret[2] == '1' && ret[3] == '4')
                    {
                        // The four-digit status code at characters 5 to 8.
                        int resultPrint = int.Parse(ret.Substring(5, 4));
                        ReturnBytes = ASCIIEncoding.ASCII.GetBytes(ret);

                        switch (resultPrint)
                        {
                            // Insert front, back or check, and filling in progress: keep waiting.
                            case 103: //Inserir a frente
                            case 104: //Inserir o verso
                            case 105: //Inserir o cheque
                            case 159: //Preenchendo
                                break;

                            // Filling complete ends the wait with success.
                            case 172: //Preenchimento concluído
                                feedEnd = true;
                                break;

                            default: // Algum erro                                                                                                                             
                                // Any other code is rewritten as a '-' reply so VerifyReturn
                                // reports its message and returns false.
                                ReturnBytes[4] = 0x2D;
                                return VerifyReturn();
                        }

                    }
                    if (feedEnd)
                        break;
                }
                // Only the total time since _StartTime is checked, not silence.
                timeout = (DateTime.Now - _StartTime).TotalSeconds > _CurrentTimeout;

            } while (!feedEnd && !timeout);

            if (timeout)
            {
                SetLastError("Tempo excedido lendo informações da impressora.", true);
                return false;
            }

            // A final event with Completed set tells listeners that the wait ended.
            opEvent = new OperationProgressEventArgs();
            opEvent.DisplayMessage = "";
            opEvent.RemainingTime = 0;
            opEvent.Completed = true;
            OnOperationProgress(opEvent);

            return true;
        }

        /// <summary>
        /// Nothing is sent to the printer; the call always succeeds.
        /// </summary>
        public override bool PrintCheckText(string text) 
        {
            return true;
        }

        /// <summary>
        /// Nothing is sent to the printer; the call always succeeds.
        /// </summary>
        public override bool PrintCustomerInfo(string customerInfo)
        {
            return true;
        }

        /// <summary>
        /// Free-text receipts are printed through the management report path, including its
        /// batching and barcode handling.
        /// </summary>
        public override bool PrintReceipt(string receiptText)
        {
            return PrintManagementReport(receiptText);
        }

        /// <summary>
        /// Prints text through repeated PrintText calls. Lines are cut to Columns characters, ended
        /// with "\n", and batched. A batch is sent once it reaches 1100 characters, every two lines
        /// when DisablePrinterBuffer is set, at the end of the text, and before or at any barcode
        /// line. Lines containing "&lt;barcode&gt;" are not printed as text but through
        /// PrintBarcode after the pending text.
        /// </summary>
        public override bool PrintManagementReport(string reportText)
        {
            // Line breaks are normalised to "\r", with a final "\r" so the last line is processed.
            string receiptText = (reportText + "\r").Replace("\r\n", "\r").Replace("\n", "\r");
            string finalText = "";
            string currentLine;
            string nextLine;
            string lastBarcode = "";
            int lineCount = 0;
            bool isNextBarcode;
            bool printBarcode = false;
            while (receiptText.Contains("\r"))
            {
                // Padding to 100 characters lets the cut to Columns below work for short lines;
                // Columns must not exceed 100.
                currentLine = receiptText.Substring(0, receiptText.IndexOf("\r")).PadRight(100);
                printBarcode = false;
                // Barcode lines are remembered and printed after the text before them has been
                // sent.
                if (currentLine.Contains("<barcode>"))
                {
                    printBarcode = true;
                    lastBarcode = currentLine;
                }
                else
                {
                    // For example, with 48 columns each line adds 49 characters, so 23 lines (1127
                    // characters) reach the 1100 limit and 22 lines (1078) do not.
                    finalText += currentLine.Substring(0, (int)Columns);
                    finalText += "\n";
                    lineCount++;
                }
                receiptText = receiptText.Substring(receiptText.IndexOf("\r") + 1);
                // A following empty line (when the next "\r" comes first) counts as no line for
                // the barcode test.
                nextLine = ((receiptText.IndexOf("\r") > 0) ? receiptText.Substring(0, receiptText.IndexOf("\r")).PadRight(100) : "");
                // Flushing before a barcode line, or when the current line is one, keeps the text
                // and the barcodes in order.
                isNextBarcode = printBarcode || nextLine.Contains("<barcode>");
                // With the buffer enabled, a batch is sent at 1100 characters. With
                // DisablePrinterBuffer set, a batch is sent every two lines. In both modes the
                // rest is sent at the end of the text or next to a barcode.
                if (((DisablePrinterBuffer || finalText.Length >= 1100) && (!DisablePrinterBuffer || lineCount == 2) || receiptText == string.Empty) || isNextBarcode)
                {
                    // Two tries. After a failure with AutoReopenReport set, the report is reopened
                    // and the same batch is sent again.
                    for (int i = 0; i < 2; i++)
                    {
                        if (!PrintText(finalText))
                        {
                            // Without AutoReopenReport a failed batch ends the print with false.
                            if (AutoReopenReport)
                            {
                                if (!OpenManagementReport(""))
                                    return false;
                                continue;
                            }
                            else
                                return false;
                        }
                        else
                        {
                            // A successful send clears the batch. A batch that fails twice is kept
                            // and sent together with the next one.
                            lineCount = 0;
                            finalText = "";
                            break;
                        }
                    }
                }
                // Sent after the flush above, so a barcode line prints right after the text that
                // came before it.
                if (printBarcode)
                    PrintBarcode(lastBarcode);
            }

            // Reports success even if a barcode failed to print.
            return true;
        }

        /// <summary>
        /// "26" with no parameters.
        /// </summary>
        public override bool PrintSecondReceipt()
        {
            ClearBuffers();
            AddCommand("26");
            return ExecuteCommand();
        }

        /// <summary>
        /// "28" with no parameters.
        /// </summary>
        public override bool PrintSecondReport()
        {
            ClearBuffers();
            AddCommand("28");
            return ExecuteCommand();
        }

        /// <summary>
        /// Prints free text with "25". RemoveDiacritics turns the bold and height tags into printer
        /// control sequences and removes barcode tags first.
        /// </summary>
        public override bool PrintText(string text)
        {
            ClearBuffers();
            AddCommand("25");
            AddParameter(RemoveDiacritics(text));
            // Counts as success also when the command failed without setting an error message.
            return (ExecuteCommand() || LastError == string.Empty);
        }

        /// <summary>
        /// The check is read with keepCheck true, so it stays in place for PrintCheck to fill.
        /// </summary>
        public override bool ReadAndPrintCheck(decimal value, string bankNumber, ref string checkInfo)
        {
            // A failed read prints nothing.
            if (!ReadCheck(true, ref checkInfo))
                return false;

            return PrintCheck(value, bankNumber);
        }

        /// <summary>
        /// Reads a check's magnetic line with "24". After the printer accepts the command, status
        /// packets for "24" are polled for up to 60 seconds; codes 110 and 111 carry the result. On
        /// success, characters 16 to 51 of that packet, with '=', '^', '/' and spaces removed, are
        /// returned in checkInfo.
        /// </summary>
        public override bool ReadCheck(bool keepCheck, ref string checkInfo)
        {
            ClearBuffers();
            AddCommand("24");
            AddParameter("1");
            // "1" keeps the check in the printer after reading and "0" releases it.
            AddParameter(keepCheck ? "1" : "0");

            if (!ExecuteCommand())
                return false;

            bool dataRead = false;
            bool timeout = false;
            List<string> printerReturn = new List<string>();

            OperationProgressEventArgs opEvent = new OperationProgressEventArgs();
            _StartTime = DateTime.Now;
            _CurrentTimeout = 60;
            DateTime lastOperationProgressTime = DateTime.MinValue;
            do
            {
                // Atualiza progressbar
                if ((DateTime.Now - lastOperationProgressTime).TotalSeconds >= 0.5)
                {
                    opEvent = new OperationProgressEventArgs();
                    opEvent.DisplayMessage = "Aguardando resposta da impressora.";
                    opEvent.RemainingTime = _CurrentTimeout - (DateTime.Now - _StartTime).TotalSeconds;
                    OnOperationProgress(opEvent);

                    if (opEvent.Cancel)
                    {
                        SetLastError("Operação cancelada pelo usuário.", true);
                        return false;
                    }

                    lastOperationProgressTime = DateTime.Now;
                }

                // Polls without blocking, as in PrintCheck.
                if (!ReadPrinterStatus(ref printerReturn))
                    return false;

                dataRead = false;

                foreach (string statusReturned in printerReturn)
                {
                    // Only status packets about "24" are examined.
                    if (statusReturned[2] == '2' && statusReturned[3] == '4')
                    {
                        int resultRead = int.Parse(statusReturned.Substring(5, 4));
                        ReturnBytes = ASCIIEncoding.ASCII.GetBytes(statusReturned);

                        // Insert check (109) and reading in progress (200) keep waiting.
                        switch (resultRead)
                        {
                            case 109: // Inserir cheque
                            case 200: // Efetuando Leitura de Cheque
                                break;

                            // Either magnetic code type ends the wait with the packet in
                            // ReturnBytes.
                            case 110: // Resultado de leitura MICR-CMC7
                            case 111: // Resultado de leitura MICR-E13B
                                dataRead = true;
                                break;

                            default:
                                // Other codes are turned into a '-' reply so VerifyReturn reports
                                // them.
                                ReturnBytes[4] = 0x2D;
                                return VerifyReturn();
                        }

                    }
                    if (dataRead)
                        break;
                }
                timeout = (DateTime.Now - _StartTime).TotalSeconds > _CurrentTimeout;

            } while (!dataRead && !timeout);

            if (timeout)
            {
                SetLastError("Tempo excedido lendo informações da impressora.", true);
                return false;
            }

            opEvent = new OperationProgressEventArgs();
            opEvent.DisplayMessage = "";
            opEvent.RemainingTime = 0;
            opEvent.Completed = true;
            OnOperationProgress(opEvent);

            // Fails silently when the result packet is shorter than 52 characters.
            if (Return.Length < 52)
                return false;
            // Removes separators from the 36-character field; for example "12 3=4" becomes "1234".
            checkInfo = Return.Substring(16, 36).Replace("=", "").Replace("^", "").Replace("/", "").Replace(" ", "");
            return true;
        }

        /// <summary>
        /// Fills the cached fiscal figures with a series of queries and stops at the first failed
        /// or short reply. The sequence is: printer ID ("H2"), dates ("A2"), counters ("A4"),
        /// totals ("A1"), the last Z reduction ("65"), then the tax bases ("E4"/"E2", "E1",
        /// "D4"/"D2", "D1"). Payment types, non-fiscal titles and reports are reloaded with values
        /// at the end, so one call refreshes every list.
        /// </summary>
        public override bool ReadFiscalInformation()
        {
            ClearBuffers();
            AddCommand("34");
            AddParameter("H2");
            if (!ExecuteCommand() || Return.Length < 17)
                return false;

            // Printer ID is the three digits at characters 14 to 16.
            _PrinterID = byte.Parse(Return.Substring(14, 3));

            ClearBuffers();
            AddCommand("34");
            AddParameter("A2");
            if (!ExecuteCommand() || Return.Length < 40)
                return false;

            DateTime lastReduceDateTime;
            // Characters 9 to 18 are read as the last reduction date, parsed with the thread's
            // culture. Text that does not parse becomes 1900-01-01.
            if (!DateTime.TryParse(Return.Substring(9, 10), out lastReduceDateTime))
                lastReduceDateTime = DateTime.Parse("01/01/1900", Culture);

            DateTime lastRecordDateTime;
            if (!DateTime.TryParse(Return.Substring(30, 10), out lastRecordDateTime))
                lastRecordDateTime = DateTime.Parse("01/01/1900", Culture);

            // When nothing has been recorded since the last reduction, status byte 11 decides
            // whether the fiscal date moves forward one day.
            if (lastRecordDateTime <= lastReduceDateTime)
            {
                ClearBuffers();
                AddCommand("34");

                if (!ExecuteCommand() || Return.Length < 12)
                    return false;

                // Bit 0 of status character 11 is read into a local.
                bool summertimeEnabled = ((Return[11] & 1) == 1);
                // Bit 1 of status character 11 adds a day to the fiscal date.
                bool daysIncreased = ((Return[11] & 2) == 2);
                if (daysIncreased)
                    lastRecordDateTime = lastRecordDateTime.AddDays(1);
            }
            // Fiscal date taken from the last record date, possibly advanced by one day.
            _FiscalDate = lastRecordDateTime;

            ClearBuffers();
            AddCommand("34");
            AddParameter("A4");
            if (!ExecuteCommand() || Return.Length < 47)
                return false;

            // Restart counter, four digits at characters 9 to 12.
            _RestartCounter = int.Parse(Return.Substring(9, 4));
            // The number of the next Z reduction: the last one at characters 13 to 16, plus 1.
            // ZReportCounter reads the same digits without adding 1.
            _ZReportCounter = int.Parse(Return.Substring(13, 4)) + 1;
            // The next operation number: the six digits at characters 41 to 46, plus 1.
            // OperationCounter reports the raw value.
            _FinalOperation = int.Parse(Return.Substring(41, 6)) + 1;

            ClearBuffers();
            AddCommand("34");
            AddParameter("A1");
            if (!ExecuteCommand() || Return.Length < 55)
                return false;

            // 18 digits in hundredths: "000000000001234500" is 12345.00.
            _GrandTotal = decimal.Parse(Return.Substring(9, 18)) / 100;
            _SaleTotal = decimal.Parse(Return.Substring(41, 14)) / 100;
            // Grand total at the start of the day = current grand total minus today's sales.
            _InitialGrandTotal = _GrandTotal - _SaleTotal;

            // "65" with "9999" reads the last Z reduction record; failure is tolerated and gives
            // an initial operation of 0.
            ClearBuffers();
            AddCommand("65");
            AddParameter("9999");
            IgnoreDisplayError = true;
            // IgnoreDisplayError is raised during this query, whose failure is not treated as an
            // error of the whole read.
            if (!ExecuteCommand() || Return.Length < 214)
                _InitialOperation = 0;
            else
                _InitialOperation = int.Parse(Return.Substring(208, 6)) + 1;
            IgnoreDisplayError = false;

            // The tax lines are rebuilt from nothing: ISS rates, ISS exempt lines, ICMS rates,
            // then ICMS exempt lines.
            SalesTaxes.Clear();

            ClearBuffers();
            AddCommand("34");
            AddParameter("E4");
            if (!ExecuteCommand() || Return.Length < 9)
                return false;
            // Everything after the 9-character header is slot data, four digits per slot.
            string data1 = Return.Substring(9);

            ClearBuffers();
            AddCommand("34");
            AddParameter("E2");
            if (!ExecuteCommand() || Return.Length < 9)
                return false;
            string data2 = Return.Substring(9);

            int index1 = 0;
            int index2 = 0;
            // "E4" holds 4-digit rates and "E2" 13-digit base values for the same 15 slots, read
            // in step at 4 and 13 characters per slot. A slot is added only when both values are
            // non-zero. Example: slot 2 with "1800" and "0000000010000" gives title "02S1800",
            // 18.00 %, base 100.00 and tax 18.00.
            for (int i = 0; i < 15; i++)
            {
                if (data1.Length < index1 + 4)
                    break;
                if (data2.Length < index2 + 13)
                    break;

                // Empty or unused slots are skipped without shifting the positions of later slots.
                if (decimal.Parse(data1.Substring(index1, 4)) != 0 && decimal.Parse(data2.Substring(index2, 13)) != 0)
                {
                    TaxInfo ti = new TaxInfo();
                    ti.Type = 1;
                    ti.Title = string.Format("{0:00}{1}{2}{3}", i + 1, ti.Type == 0 ? "T" : "S", data1.Substring(index1, 2), data1.Substring(index1 + 2, 2));
                    ti.Percent = decimal.Parse(data1.Substring(index1, 4)) / 100;
                    ti.BaseValue = decimal.Parse(data2.Substring(index2, 13)) / 100;
                    ti.TaxValue = ti.BaseValue * (ti.Percent / 100);
                    SalesTaxes.Add(ti);
                }

                index1 += 4;
                index2 += 13;
            }

            // "E1" carries the three ISS totals that have no rate, read at fixed positions.
            ClearBuffers();
            AddCommand("34");
            AddParameter("E1");
            if (!ExecuteCommand() || Return.Length < 62)
                return false;

            // The totals start at character 48 and are 39 characters apart: positions 48, 87 and
            // 126.
            int pos = 48;
            for (int i = 1; i <= 3; i++)
            {
                // Zero totals add no line.
                if (decimal.Parse(Return.Substring(pos, 13)) > 0)
                {
                    TaxInfo ti = new TaxInfo();
                    ti.Type = 0;
                    // First total "SF", second "SN", third "SI"; their percent and tax are 0.
                    ti.Title = i == 1 ? "SF" : i == 2 ? "SN" : "SI";
                    ti.Percent = 0;
                    ti.BaseValue = decimal.Parse(Return.Substring(pos, 13)) / 100;
                    ti.TaxValue = ti.BaseValue * (ti.Percent / 100);
                    SalesTaxes.Add(ti);
                }

                // Moves to the next total.
                pos += 39; //9+24+1+2+2+1
            }

            // The ICMS rate slots ("D4") and base values ("D2") are read with the same pairing as
            // the ISS pair above, but typed 0 so titles carry 'T'.
            ClearBuffers();
            AddCommand("34");
            AddParameter("D4");
            if (!ExecuteCommand() || Return.Length < 9)
                return false;
            data1 = Return.Substring(9);
            ClearBuffers();
            AddCommand("34");
            AddParameter("D2");
            if (!ExecuteCommand() || Return.Length < 9)
                return false;
            data2 = Return.Substring(9);

            index1 = 0;
            index2 = 0;
            // Same slot walk as for ISS: 4 digits per rate and 13 per base, at most 15 slots.
            for (int i = 0; i < 15; i++)
            {
                if (data1.Length < index1 + 4)
                    break;
                if (data2.Length < index2 + 13)
                    break;

                if (decimal.Parse(data1.Substring(index1, 4)) != 0 && decimal.Parse(data2.Substring(index2, 13)) != 0)
                {
                    TaxInfo ti = new TaxInfo();
                    // Type 0 gives titles such as "01T1200", the same layout RegisterProduct
                    // stores in LastFiscalTitle.
                    ti.Type = 0;
                    ti.Title = string.Format("{0:00}{1}{2}{3}", i + 1, ti.Type == 0 ? "T" : "S", data1.Substring(index1, 2), data1.Substring(index1 + 2, 2));
                    ti.Percent = decimal.Parse(data1.Substring(index1, 4)) / 100;
                    ti.BaseValue = decimal.Parse(data2.Substring(index2, 13)) / 100;
                    ti.TaxValue = ti.BaseValue * (ti.Percent / 100);
                    SalesTaxes.Add(ti);
                }

                index1 += 4;
                index2 += 13;
            }

            // "D1" holds the increase, discount and cancellation totals followed by three ICMS
            // totals without rate.
            ClearBuffers();
            AddCommand("34");
            AddParameter("D1");
            if (!ExecuteCommand() || Return.Length < 87)
                return false;

            // Increase total at 9, discount at 22 and cancellations at 35, 13 digits each in
            // hundredths; these refill the caches read by the matching properties.
            _IncreaseTotal = decimal.Parse(Return.Substring(9, 13)) / 100;
            _DiscountTotal = decimal.Parse(Return.Substring(22, 13)) / 100;
            _CancelTotal = decimal.Parse(Return.Substring(35, 13)) / 100;

            // Same positions 48, 87 and 126 as in "E1".
            pos = 48;
            for (int i = 1; i <= 3; i++)
            {
                if (decimal.Parse(Return.Substring(pos, 13)) > 0)
                {
                    TaxInfo ti = new TaxInfo();
                    ti.Type = 0;
                    // ICMS totals without rate are titled "F1", "N1" and "I1", the codes
                    // RegisterProduct sends for rates −1, −2 and 0.
                    ti.Title = i == 1 ? "F1" : i == 2 ? "N1" : "I1";
                    ti.Percent = 0;
                    ti.BaseValue = decimal.Parse(Return.Substring(pos, 13)) / 100;
                    ti.TaxValue = ti.BaseValue * (ti.Percent / 100);
                    SalesTaxes.Add(ti);
                }

                pos += 39; //9+24+1+2+2+1
            }

            // Each loader sends its own queries and clears its lists first, so a failure here
            // leaves them partly refilled.
            if (!LoadPaymentTypes(true))
                return false;

            if (!LoadNonFiscalTitles(true))
                return false;

            if (!LoadManagementReports(true))
                return false;

            return true;
        }

        /// <summary>
        /// Prints the fiscal memory for a date range with "18": dates as ddMMyyyy and "S" for the
        /// summary or "C" for the full report.
        /// </summary>
        public override bool ReadFiscalMemory(System.DateTime startDate, System.DateTime finishDate, bool summary)
        {
            ClearBuffers();
            AddCommand("18");
            AddParameter(startDate.ToString("ddMMyyyy"));
            AddParameter(finishDate.ToString("ddMMyyyy"));
            AddParameter(summary ? "S" : "C");
            if (!ExecuteCommand()) return false;

            return base.ReadFiscalMemory(startDate, finishDate, summary);
        }

        /// <summary>
        /// Same "18" request with "TXT" and "CPWIN" added; the report arrives through ExtractData
        /// and is written to fileName.
        /// </summary>
        public override bool ReadFiscalMemory(System.DateTime startDate, System.DateTime finishDate, bool summary, string fileName)
        {
            ClearBuffers();
            AddCommand("18");
            AddParameter(startDate.ToString("ddMMyyyy"));
            AddParameter(finishDate.ToString("ddMMyyyy"));
            AddParameter(summary ? "S" : "C");
            AddParameter("TXT");
            AddParameter("CPWIN");
            // Set after ClearBuffers, which would reset it, so this single command runs in
            // extraction mode.
            _ExtractData = true;
            // A reply shorter than 11 characters is a failure even if the printer accepted the
            // command.
            if (!ExecuteCommand() || Return.Length < 11)
                return false;

            // Writes the joined data packets; File.WriteAllText uses UTF-8, while GetSerialReturn
            // decoded them with the default code page.
            File.WriteAllText(fileName, GetSerialReturn());
            return base.ReadFiscalMemory(startDate, finishDate, summary, fileName);
        }

        /// <summary>
        /// "17" selects the range by Z reduction numbers, each as four digits: 5 becomes "0005".
        /// </summary>
        public override bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary)
        {
            ClearBuffers();
            AddCommand("17");
            AddParameter(startZReport.ToString("0000"));
            AddParameter(finishZReport.ToString("0000"));
            AddParameter(summary ? "S" : "C");
            if (!ExecuteCommand()) return false;

            return base.ReadFiscalMemory(startZReport, finishZReport, summary);
        }

        /// <summary>
        /// Z-number version of the file extraction, with the same sequence of extraction flag,
        /// length check and file write.
        /// </summary>
        public override bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary, string fileName)
        {
            ClearBuffers();
            AddCommand("17");
            AddParameter(startZReport.ToString("0000"));
            AddParameter(finishZReport.ToString("0000"));
            AddParameter(summary ? "S" : "C");
            AddParameter("TXT");
            AddParameter("CPWIN");
            _ExtractData = true;
            if (!ExecuteCommand() || Return.Length < 11)
                return false;

            File.WriteAllText(fileName, GetSerialReturn());
            return base.ReadFiscalMemory(startZReport, finishZReport, summary, fileName);
        }

        /// <summary>
        /// "45" extracts operations between two dates to a file through ExtractData.
        /// </summary>
        public override bool ReadOperations(DateTime startDate, DateTime finishDate, string fileName)
        {
            ClearBuffers();
            AddCommand("45");
            AddParameter(startDate.ToString("ddMMyyyy"));
            AddParameter(finishDate.ToString("ddMMyyyy"));
            AddParameter("TXT");
            AddParameter("CPWIN");
            _ExtractData = true;
            if (!ExecuteCommand() || Return.Length < 10)
                return false;

            File.WriteAllText(fileName, GetSerialReturn());
            return true;
        }

        /// <summary>
        /// "44" extracts operations between two counters, with an empty third field before "TXT"
        /// and "CPWIN".
        /// </summary>
        public override bool ReadOperations(int startCounter, int finishCounter, string fileName)
        {
            ClearBuffers();
            AddCommand("44");
            AddParameter(startCounter.ToString());
            AddParameter(finishCounter.ToString());
            // The empty field still adds a separator, giving "...||TXT|CPWIN".
            AddParameter("");
            AddParameter("TXT");
            AddParameter("CPWIN");
            _ExtractData = true;
            if (!ExecuteCommand() || Return.Length < 10)
                return false;

            File.WriteAllText(fileName, GetSerialReturn());
            return true;
        }

        /// <summary>
        /// With no range, every range argument is null.
        /// </summary>
        public override bool ReadMFDFile(string type, string fileName, bool deleteMfdFileWhenEspelho = true)
        {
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

        /// <summary>
        /// Produces memory files through the native library rather than the serial protocol. It
        /// closes the port, probes for the printer on the port's number, captures the chosen
        /// device, and then either copies the capture ("mf" and other types), converts it to a
        /// readable text file ("espelho"), or builds an electronic file for a date or counter range
        /// ("ac_1704"). Every exit path reopens the port, and any exception is reported as a
        /// function the model does not support.
        /// </summary>
        public bool ReadMFDFile(string type, DateTime? startDate, DateTime? finishDate, int? startOperationCount, int? finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true)
		{
            // The native functions open the port themselves, so this driver releases it first.
            ClosePrinter();
            int qtdDriverCOM = 0, qtdBaudRate = 0, sizeSerial = 1024, sizeParameterValue = 1024, sizeFieldValue = 1024;
            try
            {
                // Comparisons of nullable dates are false when either side is null, so these
                // checks apply only when both values are given.
                if (startDate > finishDate)
                {
                    DisplayMessageWindow("A data inicial não pode ser maior que a data final.", MessageWindowImage.Information);
                    ReopenPrinter();
                    return false;
                }
                else if (startOperationCount > finishOperationCount)
                {
                    DisplayMessageWindow("O contador inicial não pode ser maior que o contador final.", MessageWindowImage.Information);
                    ReopenPrinter();
                    return false;
                }

                // The port name's characters from the fourth onward are taken as the port number:
                // "COM3" gives 3.
                int ret = SWEDA_DetectarECF(Convert.ToInt32(PortName.Substring(3)), ref qtdDriverCOM, ref qtdBaudRate);
                if (ret == 0)
                {
                    DisplayMessageWindow("A impressora não foi detectada.");
                    ReopenPrinter();
                    return false;
                }

                // Receives the path of the captured file from the native capture call.
                System.Text.StringBuilder serial = new System.Text.StringBuilder(sizeSerial);
                // Removes an existing output file first, so no old file is left behind if the
                // capture fails.
                if (FileTools.FileExists(fileName)) FileTools.FileDelete(fileName);

                // Device 2 for "mf" and 1 for every other type.
                int dispositivo = (type.ToLower() == "mf" ? 2 : 1);
                // Its result is checked together with the later calls by the error test below.
                ret = SWEDA_CapturarDispositivo(dispositivo, sizeParameterValue, serial, sizeFieldValue, 0, IntPtr.Zero, IntPtr.Zero);

                // For "espelho" the capture is only an intermediate .mfd file; the text output is
                // written later under a ".txt" name.
                if (type.ToLower() == "espelho")
                {
                    // The name is rebuilt from directory, base name and extension.
                    fileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + ".mfd";
                    if (FileTools.FileExists(fileName)) FileTools.FileDelete(fileName);
                }

                // "ac_1704" produces an electronic file with the ".txt" extension for either a
                // date range or a counter range.
                if (type.ToLower() == "ac_1704")
                {
                    bool isDatePeriod = false;
                    // Dates are used only when both dates are set and neither counter is.
                    if(startDate.HasValue && finishDate.HasValue && !startOperationCount.HasValue && !finishOperationCount.HasValue)
                        isDatePeriod = true;
                    // Dates are formatted as "dd/MM/yy"; counters are padded to seven digits and
                    // then passed through Right(6).
                    string startValue = (isDatePeriod ? startDate.Value.ToString("dd/MM/yy") : startOperationCount.ToString().PadLeft(7, '0').Right(6));
                    string finishValue = (isDatePeriod ? finishDate.Value.ToString("dd/MM/yy") : finishOperationCount.ToString().PadLeft(7, '0').Right(6));
                    fileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + ".txt";
                    // Mode 4 for a date range and 64 for a counter range; this result replaces the
                    // capture's result.
                    ret = SWEDA_ArquivoEletronicoCOTEPE(serial.ToString(), null, fileName, startValue, finishValue,(isDatePeriod ? 4 : 64));
                }

                // Non-zero means failure; the message names "o espelho MFD" or the requested type.
                if (ret != 0)
                {
                    DisplayMessageWindow(string.Format("Erro capturando {0} da impressora.\n\n", type.ToLower() == "espelho" ? "o espelho MFD" : ("a " + type)) + ReturnPrinterError(ret, "SWEDA_ReproduzirFitaDetalhe"));
                    ReopenPrinter();
                    return false;
                }
                // "espelho" converts the capture to text for the date range and needs both dates.
                // Other types except "ac_1704" copy the captured file, whose path has its NULs
                // removed, to fileName.
                if (type.ToLower() == "espelho")
                {
                    string newName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + ".txt";
                    // Dates are formatted as "dd/MM/yyyy"; a missing date raises an exception
                    // here, which the catch below reports.
                    ret = SWEDA_ReproduzirFitaDetalhe(serial.ToString(), newName, startDate.Value.ToString("dd/MM/yyyy"), finishDate.Value.ToString("dd/MM/yyyy"), 0, IntPtr.Zero, IntPtr.Zero);
                    if (ret != 0)
                    {
                        DisplayMessageWindow("Erro transformando a MFD em espelho.\n\n" + ReturnPrinterError(ret, "SWEDA_ReproduzirFitaDetalhe"));
                        ReopenPrinter();
                        return false;
                    }
                }
                else if (type.ToLower() != "ac_1704")
                    FileTools.FileCopy(serial.ToString().Replace('\0', ' ').Trim(), fileName);

                // Reopened only after the native calls have finished.
                ReopenPrinter();
            }
            catch (Exception)
            {
                // Any exception, including one from a missing date or from the native library,
                // ends up as this message.
                DisplayMessageWindow("Função não suportada pelo modelo do ECF utilizado.");
                ReopenPrinter();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns a native library result into "code - text". For example, 16 gives "16 - Falha de
        /// comunicação com o ECF (Timeout)"; unknown codes give "Erro desconhecido".
        /// </summary>
        private string ReturnPrinterError(int printerReturn, string function)
        {
            //Mensagens conforme tabela de conteúdo da DLL FD 160218, exibe mensagem humanizada
            string returnMessage = "";

            // −1 means the application interrupted the process; positive codes come from the
            // native library.
            switch (printerReturn)
            {
                case -1: returnMessage = "Processo interrompido pela aplicação!"; break;
                case 01: returnMessage = "Falha de abertura do arquivo log!"; break;
                case 02: returnMessage = "Data inválida!"; break;
                case 03: returnMessage = "Faixa inválida!"; break;
                case 04: returnMessage = "O número de arquivos excede a capacidade da fila!(100 arquivos)"; break;
                case 05: returnMessage = "Nenhum arquivo encontrado!(opção: opArquivosPasta)"; break;
                case 06: returnMessage = "Nenhum arquivo selecionado!(opção: opListaEmArquivo)"; break;
                case 07: returnMessage = "Arquivo não encontrado!(Origem)"; break;
                case 08: returnMessage = "Memória insuficiente!"; break;
                case 09: returnMessage = "Falha em arquivo temporário!"; break;
                case 10: returnMessage = "Não foi possível abrir o arquivo de saída!"; break;
                case 11: returnMessage = "Arquivo inválido!(Origem)"; break;
                case 12: returnMessage = "Falha na criação da instância!"; break;
                case 13: returnMessage = "O mês selecionado não está encerrado!"; break;
                case 14: returnMessage = "Buffer insuficiente"; break;
                case 15: returnMessage = "Falha de gravação!"; break;
                case 16: returnMessage = "Falha de comunicação com o ECF (Timeout)"; break;                
                case 17: returnMessage = "ECF off - line ou não detectado!"; break;
                case 18: returnMessage = "Erro na impressora(tampa aberta!)"; break;
                case 19: returnMessage = "Erro na impressora(sem papel!)"; break;
                case 20: returnMessage = "Erro na impressora(trocar bobina!)"; break;
                case 21: returnMessage = "Erro de sintaxe!Verificar parâmetros."; break;
                case 22: returnMessage = "Comando inválido!"; break;
                case 23: returnMessage = "Falha na execução no comando!"; break;
                case 24: returnMessage = "Modelo incompatível."; break;
                case 25: returnMessage = "Não houve movimento no período selecionado."; break;
                case 26: returnMessage = "Não é possível gerar o arquivo tipo TDM a partir dos arquivos informados. O movimento referente ao período selecionado não está registrado em ambos os dispositivos."; break;
                case 27: returnMessage = "Arquivo não assinado!"; break;
                case 28: returnMessage = "Assinatura inválida!"; break;
                case 29: returnMessage = "Os arquivos de origem apresentam números de fabricação distintos!"; break;
                case 30: returnMessage = "Argumento inválido!(tipo: numerico, erro: fora dos limites)"; break;
                default: returnMessage = "Erro desconhecido"; break;
            }

            // The message becomes part of the format string, which works because none of the
            // messages contains braces.
            return string.Format("{0} - " + returnMessage, printerReturn);
        }

        private string ReturnPrinterError_Old(int printerReturn, string function)
        {
            //Mensagens conforme tabela de conteúdo da DLL FD 160218, exibe mensagem humanizada
            string returnMessage = "";
            switch (function)
            {
                case "SWEDA_CapturarDispositivo":
                    switch (printerReturn)
                    {
                        case 01: returnMessage = "Falha na abertura do arquivo de saída."; break;
                        case 02: returnMessage = "Falha de gravação."; break;
                        case 03: returnMessage = "Falha de comunicação com o ECF (Timeout)."; break;
                        case 04: returnMessage = "Falha na criação da instancia."; break;
                        case 05: returnMessage = "ECF off-line ou não detectado."; break;
                        case 25: returnMessage = "Não houve movimento no período selecionado."; break;
                        default: returnMessage = "Erro desconhecido"; break;
                    }
                    break;
                case "SWEDA_ArquivoEletronicoCOTEPE":
                    switch (printerReturn)
                    {
                        case 02: returnMessage = "Data inválida."; break;
                        case 03: returnMessage = "Faixa inválida."; break;
                        case 07: returnMessage = "Falha na abertura do arquivo de origem."; break;
                        case 10: returnMessage = "Falha na abertura do arquivo de saída."; break;
                        case 25: returnMessage = "Não houve movimento no período selecionado."; break;
                        default: returnMessage = "Erro desconhecido"; break;
                    }
                    break;
                case "SWEDA_ReproduzirFitaDetalhe":
                    switch (printerReturn)
                    {
                        case 02: returnMessage = "Data inválida."; break;
                        case 03: returnMessage = "Faixa inválida."; break;
                        case 10: returnMessage = "Falha na abertura do arquivo de saída."; break;
                        case 14: returnMessage = "Buffer insuficiente."; break;
                        default: returnMessage = "Erro desconhecido."; break;
                    }
                    break;
                default: returnMessage = "Erro desconhecido"; break;
            }
            return string.Format("{0} - " + returnMessage, printerReturn);
        }

        /// <summary>
        /// Reads, without blocking, the packets already waiting on the port into a list of strings.
        /// Each byte becomes the character with the same code. A packet is kept only if the byte
        /// after its ETX equals the byte sum from STX to ETX. Nothing is acknowledged, and packet
        /// state lives only for the duration of the call. The method returns true even after a read
        /// error.
        /// </summary>
        public bool ReadPrinterStatus(ref List<string> returns)
        {
            // The caller's list is emptied, so each call returns only what this call read.
            returns.Clear();

            byte sum = 0;
            int bytesRead = 0;
            bool startByteRead = false;
            bool etxRead = false;

            // Text of the packet being assembled; STX restarts it.
            string currentReturn = "";
            do
            {
                // With nothing waiting, bytesRead stays 0 and the loop ends, so the method returns
                // quickly.
                if (_SerialPort.BytesToRead > 0)
                {
                    byte[] returnBuffer = new byte[1024];
                    try
                    {
                        bytesRead = _SerialPort.Read(returnBuffer, 0, 1024);
                    }
                    catch (Exception ex)
                    {
                        SetLastError(ex.Message, true);
                    }

                    // Only the bytes actually read are examined, not the whole 1024-byte buffer.
                    if (bytesRead > 0)
                        for (int b = 0; b < bytesRead; b++)
                        {
                            // The byte after ETX is the checksum.
                            if (etxRead)
                            {
                                // The packet is added only if the checksum matches; the checksum
                                // character is appended to it.
                                if (sum == returnBuffer[b])
                                {
                                    currentReturn += ((char)returnBuffer[b]).ToString();
                                    returns.Add(currentReturn);
                                }
                                // After the checksum the parser waits for a new STX, whether or
                                // not the packet was kept.
                                etxRead = false;
                                startByteRead = false;
                                continue;
                            }
                            // STX always starts a new packet, discarding any partial one.
                            if (returnBuffer[b] == 0x02)
                            {
                                startByteRead = true;
                                sum = 0;
                                currentReturn = "";
                            }
                            if (startByteRead)
                            {
                                // Bytes are added to the packet and the running sum until ETX.
                                currentReturn += ((char)returnBuffer[b]).ToString();
                                sum += returnBuffer[b];
                                if (returnBuffer[b] == 0x03)
                                    etxRead = true;
                            }
                        }
                }
            } while (bytesRead > 0 && _SerialPort.BytesToRead > 0);

            // Always true; callers detect problems only from the packet contents.
            return true;
        }

        /// <summary>
        /// Registers a product under a tax code. A positive percent must match an ICMS rate already
        /// in Taxes; 0, −1 and −2 select the fixed codes I1, F1 and N1. LastFiscalTitle is recorded
        /// in the "NNT####" form ReadFiscalInformation uses. The item goes to RegisterItem, and the
        /// base class runs only after the printer accepted the item.
        /// </summary>
        public override bool RegisterProduct(string productCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
        {
            string salesTax;
            if (taxPercent > 0)
            {
                bool found = false;
                int taxIndex = 0;
                // Built with Culture, while LoadTaxes always writes a comma; for 18 this is
                // "T18,00%" only with a comma-decimal Culture.
                salesTax = string.Format("T{0}%", taxPercent.ToString("00.00", Culture));
                taxIndex = 1;
                // Searches from index 1, skipping the placeholder, so the index found equals the
                // rate's position among the loaded rates.
                for (; taxIndex < Taxes.Count; taxIndex++)
                    if (Taxes[taxIndex] == salesTax)
                    {
                        found = true;
                        break;
                    }

                if (!found)
                {
                    SetLastError(string.Format("Alíquota de ICMS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
                    return false;
                }
                // For example, 12 % found at index 1 gives "01T1200"; the "0000" format rounds the
                // product 1200.00 to whole digits.
                LastFiscalTitle = string.Format("{0:00}T{1:0000}", taxIndex, taxPercent * 100);
            }
            else
                switch ((int)taxPercent)
                {
                    // The cast truncates toward zero, so −0.5 becomes 0 and selects "I1", while
                    // −1.7 becomes −1 and selects "F1".
                    case 0:
                        salesTax = "I1";
                        LastFiscalTitle = "I1";
                        break;
                    case -1:
                        salesTax = "F1";
                        LastFiscalTitle = "F1";
                        break;
                    case -2:
                        salesTax = "N1";
                        LastFiscalTitle = "N1";
                        break;
                    default:
                        SetLastError(string.Format("Alíquota de ICMS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
                        return false;
                }

            // The tax code text itself ("T18,00%" or "I1") is sent to the printer, not the rate's
            // index.
            if (!RegisterItem(productCode, description, unit, salesTax, quantity, unitValue, discountValue))
                return false;

            // Runs only after the printer accepted the item.
            return base.RegisterProduct(productCode, description, unit, taxPercent, quantity, unitValue, discountValue);
        }

        /// <summary>
        /// Sends "02" for the item and, when a discount is given, a second "04" (positive) or "03"
        /// (negative) command for the amount per unit times the quantity. A failed discount returns
        /// false after the item is already registered.
        /// </summary>
        private bool RegisterItem(string productCode, string description, string unit, string taxInfo, decimal quantity, decimal unitValue, decimal discountValue)
        {
            ClearBuffers();
            AddCommand("02");
            // Quantity with three decimals; the separator comes from Culture.
            AddParameter(quantity.ToString("F3", Culture));
            // Product codes are cut to 14 characters, and unit names to 2 below.
            AddParameter(productCode.PadRight(14).Substring(0, 14).TrimEnd());
            AddParameter(unitValue.ToString("F2", Culture));
            AddParameter(unit.PadRight(2).Substring(0, 2).TrimEnd());
            AddParameter(taxInfo);
            // Line breaks in the description become spaces, and the text is cut to 233 characters
            // before RemoveDiacritics.
            AddParameter(RemoveDiacritics(description.Replace("\n", " ").Replace("\r", " ")
                .PadRight(233).Substring(0, 233).TrimEnd()));

            if (!ExecuteCommand())
                return false;

            // A zero discount sends nothing more.
            if (discountValue != 0)
            {
                ClearBuffers();
                AddCommand(discountValue > 0 ? "04" : "03");
                // For example, a 0.50 discount per unit on 3 units sends "1.50" (with Culture's
                // separator); no item number is given, so it applies to the item just registered.
                AddParameter(Math.Abs(discountValue * quantity).ToString("F2", Culture));
                if (!ExecuteCommand())
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sends "06" with the payment type's two-digit index and the value; an unknown type sends
        /// nothing.
        /// </summary>
        public override bool RegisterPayment(string paymentType, decimal paymentValue)
        {
            int paymentIndex = GetPaymentIndex(paymentType);
            if (paymentIndex < 0)
                return false;

            ClearBuffers();
            AddCommand("06");
            // The index comes from GetPaymentIndex: 1 becomes "01".
            AddParameter(paymentIndex.ToString("00"));
            AddParameter(paymentValue.ToString("F2", Culture));

            return ExecuteCommand();
        }

        /// <summary>
        /// The service version of RegisterProduct: positive rates must match an 'S' entry in Taxes,
        /// and 0, −1 and −2 select IS1, FS1 and NS1. It shares RegisterItem with products.
        /// </summary>
        public override bool RegisterService(string serviceCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
        {
            string salesTax;
            if (taxPercent > 0)
            {
                bool found = false;
                int taxIndex = 0;
                // Same comma dependency as RegisterProduct, with 'S' in place of 'T'.
                salesTax = string.Format("S{0}%", taxPercent.ToString("00.00", Culture));
                taxIndex = 1;
                for (; taxIndex < Taxes.Count; taxIndex++)
                    if (Taxes[taxIndex] == salesTax)
                    {
                        found = true;
                        break;
                    }

                if (!found)
                {
                    SetLastError(string.Format("Alíquota de ISS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
                    return false;
                }
                // For example, 5 % at index 4 gives "04S0500".
                LastFiscalTitle = string.Format("{0:00}S{1:0000}", taxIndex, taxPercent * 100);
            }
            else
                switch ((int)taxPercent)
                {
                    // Same truncation as for products: −0.5 selects "IS1".
                    case 0:
                        salesTax = "IS1";
                        LastFiscalTitle = "Is1";
                        break;
                    case -1:
                        salesTax = "FS1";
                        LastFiscalTitle = "FS1";
                        break;
                    case -2:
                        salesTax = "NS1";
                        LastFiscalTitle = "NS1";
                        break;
                    default:
                        SetLastError(string.Format("Alíquota de ISS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
                        return false;
                }

            if (!RegisterItem(serviceCode, description, unit, salesTax, quantity, unitValue, discountValue))
                return false;

            return base.RegisterService(serviceCode, description, unit, taxPercent, quantity, unitValue, discountValue);
        }

        /// <summary>
        /// "47" with no parameters.
        /// </summary>
        public override bool ReleaseCheck()
        {
            ClearBuffers();
            AddCommand("47");
            return ExecuteCommand();
        }

        /// <summary>
        /// Sends every title in one "37" command, each with its second character removed as in
        /// AddNonFiscalTitle.
        /// </summary>
        public override bool ResetNonFiscalTitles(List<string> nonFiscalTitles)
        {
            ClearBuffers();
            AddCommand("37");
            // Each title becomes its own '|'-separated field, in list order.
            foreach (string title in nonFiscalTitles)
                AddParameter((title.Substring(0, 1) + title.Substring(2)).PadRight(16)
                    .Trim());
            return ExecuteCommand();
        }

        /// <summary>
        /// Sends every payment type in one "36" command, as pairs of a fixed "2" field and the name
        /// cut to 15 characters.
        /// </summary>
        public override bool ResetPaymentTypes(List<string> paymentTypes)
        {
            ClearBuffers();
            AddCommand("36");
            foreach (string type in paymentTypes)
            {
                // Every name is preceded by its own "2" field.
                AddParameter("2");
                AddParameter(type.PadRight(15).Substring(0, 15).TrimEnd());
            }
            return ExecuteCommand();
        }

        /// <summary>
        /// "42" with every title cut to 15 characters, in list order.
        /// </summary>
        public override bool ResetReports(List<string> reports)
        {
            ClearBuffers();
            AddCommand("42");
            foreach (string Report in reports)
                AddParameter(Report.PadRight(15).Substring(0, 15).TrimEnd());

            return ExecuteCommand();
        }

        /// <summary>
        /// Nothing is sent to the printer; the call always succeeds.
        /// </summary>
        public override bool SetCheckAdditionalInfo(string additionalInfo)
        {
            return true;
        }

        /// <summary>
        /// Stores check data for PrintCheck without contacting the printer. Currency words are cut
        /// to 20 characters, the place to 30 and the payee to 80.
        /// </summary>
        public override bool SetCheckConfiguration(string singleCurrency, string multipleCurrency, string checkLocal, string checkCarrier, DateTime checkDate, DateTime depositDate)
        {
            SingleCurrency = singleCurrency.Length > 20 ? singleCurrency.Substring(0, 20) : singleCurrency;
            MultipleCurrency = multipleCurrency.Length > 20 ? multipleCurrency.Substring(0, 20) : multipleCurrency;
            CheckLocal = checkLocal.Length > 30 ? checkLocal.Substring(0, 30) : checkLocal;
            CheckCarrier = checkCarrier.Length > 80 ? checkCarrier.Substring(0, 80) : checkCarrier;
            CheckDate = checkDate;
            DepositDate = depositDate;
            return true;
        }

        /// <summary>
        /// Stored for PrintCheck, which sends the footer only when it is not empty.
        /// </summary>
        public override bool SetCheckFooter(string footerText)
        {
            CheckFooter = footerText;
            return true;
        }

        /// <summary>
        /// Sends "12" with code, name and address cut to 20, 30 and 80 characters, diacritics
        /// removed, and a final "0" field.
        /// </summary>
        public override bool SetCustomerInfo(string customerCode, string customerName, string customerAddress)
        {
            ClearBuffers();
            AddCommand("12");
            AddParameter(RemoveDiacritics(customerCode.PadRight(20).Substring(0, 20).TrimEnd()));
            AddParameter(RemoveDiacritics(customerName.PadRight(30).Substring(0, 30).TrimEnd()));
            AddParameter(RemoveDiacritics(customerAddress.PadRight(80).Substring(0, 80).TrimEnd()));
            // Fixed last field.
            AddParameter("0");
            return ExecuteCommand();
        }

        /// <summary>
        /// Applies a subtotal adjustment. Zero sends nothing and succeeds; a positive value sends
        /// "55" and a negative value "54", with the absolute value.
        /// </summary>
        public override bool TotalizeReceipt(decimal discountIncrease)
        {
            // Zero is a no-op, so "55" is sent only for positive values.
            if (discountIncrease == 0)
                return true;
            ClearBuffers();
            // The code carries the direction; the amount is sent without its sign.
            AddCommand(discountIncrease >= 0 ? "55" : "54");
            AddParameter(Math.Abs(discountIncrease).ToString("F2", Culture));
            return ExecuteCommand();
        }

        /// <summary>
        /// Prints the X report with "15" after the same low-paper check used for receipts.
        /// </summary>
        public override bool XReport(bool skipMessage = false)
        {
            // Continues with low paper only if SetLastError allows it.
            if (LowPaper != TriStateReturn.Fail && LowPaper != TriStateReturn.False)
                if (!SetLastError("A impressora está com pouco papel.", false, true))
                    return false;
            ClearBuffers();
            AddCommand("15");
            if (!ExecuteCommand())
                return false;

            return base.XReport(skipMessage);
        }

        /// <summary>
        /// File version of the X report: "15" with "TXT" and "CPWIN" in extraction mode, written to
        /// fileName.
        /// </summary>
        public override bool XReport(string fileName)
        {
            ClearBuffers();
            AddCommand("15");
            AddParameter("TXT");
            AddParameter("CPWIN");
            // Must follow ClearBuffers, which resets it.
            _ExtractData = true;
            if (!ExecuteCommand() || Return.Length < 11)
                return false;

            File.WriteAllText(fileName, GetSerialReturn());
            return base.XReport(fileName);
        }

        /// <summary>
        /// Issues the Z reduction with "16". The cached Z counter is cleared and the payment
        /// receipt counter is read and kept before the reduction. With adjustTime, the date and
        /// time go along with the command. The base class always receives false for both of its
        /// flags.
        /// </summary>
        public override bool ZReport(DateTime currentDateTime, bool adjustTime = false, bool transmit = true)
        {
            if (LowPaper != TriStateReturn.Fail && LowPaper != TriStateReturn.False)
                if (!SetLastError("A impressora está com pouco papel.", false, true))
                    return false;

            // ReadFiscalInformation sets this field again on its next run.
            _ZReportCounter = 0;
            // The counter is read before "16" is sent, because the reduction may change it.
            _LastPaymentReceiptCounter = PaymentReceiptCounter;
            ClearBuffers();
            AddCommand("16");
            // The '|' inside the value splits it into two fields, date "dd/MM/yyyy" and time
            // "HH:mm".
            if (adjustTime)
                AddParameter(currentDateTime.ToString("dd/MM/yyyy|HH:mm"));
            if (!ExecuteCommand())
                return false;

            // The base class is told not to adjust the time or transmit, whatever the caller
            // asked.
            return base.ZReport(currentDateTime, false, false);
        }

        /// <summary>
        /// Reads the fiscal date of a given Z reduction from the "65" record, with 1900-01-01 when
        /// the query fails or the reply is short.
        /// </summary>
        public override DateTime GetZReportFiscalDate(int zReportNumber)
        {
            DateTime fiscalDate = new System.DateTime(1900, 1, 1);
            ClearBuffers();
            AddCommand("65");
            AddParameter(zReportNumber.ToString("0000"));
            // The date needs at least 224 characters, since it sits at 214 to 223.
            if (!ExecuteCommand() || Return.Length < 224)
                return fiscalDate;
            // Parsed with the thread's culture.
            fiscalDate = DateTime.Parse(Return.Substring(214, 10));
            return fiscalDate;
        }

        /// <summary>
        /// Speed changes are not sent to the printer; the call always succeeds.
        /// </summary>
        public override bool ConfiguraVelocidade(int velocidade)
        {
            return true;
        }

        /// <summary>
        /// Sends "39" "D" with the application identification, the second line joined by "\r\n"
        /// when it is present.
        /// </summary>
        public override bool SetAppId(string firstLine, string secondLine)
        {
            ClearBuffers();
            AddCommand("39");
            AddParameter("D");
            // An empty second line sends only the first.
            AddParameter(firstLine + (secondLine != string.Empty ? "\r\n" + secondLine : ""));
            return ExecuteCommand();
        }

        #endregion

        #region "PropertiesFiscalPrinterBase"
        /// <summary>
        /// Reports the printer as available from the port and line signals alone, without sending a
        /// command. It then checks the fiscal file, and any exception there means Fail. While Retry
        /// is true, failed checks are repeated.
        /// </summary>
        public override TriStateReturn ECFOnline
        {
            get
            {
                TriStateReturn result = TriStateReturn.Fail;
                // The loop repeats only while Retry is true; otherwise one failed check returns
                // Fail.
                do
                {
                    // Tests in order: port open, CTS, DSR; the first missing one sets the message.
                    if (!_SerialPort.IsOpen)
                        SetLastError("Erro de comunicação. A porta serial está fechada. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
                    else if (!_SerialPort.CtsHolding)
                        SetLastError("Erro de comunicação. Verifique se o cabo está conectado na porta serial do computador.", false, false, true);
                    else if (!_SerialPort.DsrHolding)
                        SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);
                    else
                    {
                        try
                        {
                            // Exceptions from the fiscal file check end the property with Fail and
                            // that exception's message.
                            FiscalFile.Default.CheckFiscalFile();
                        }
                        catch (Exception ex)
                        {
                            SetLastError(ex.Message, true);
                            return TriStateReturn.Fail;
                        }

                        // Reached only when port, signals and fiscal file are all in order.
                        result = TriStateReturn.True;
                        break;
                    }
                } while (Retry);
                return result;
            }
        }

        /// <summary>
        /// Cancellation is always reported as possible, without asking the printer.
        /// </summary>
        public override TriStateReturn CanCancelReceipt
        {
            get
            {
                return TriStateReturn.True;
            }
        }

        /// <summary>
        /// Bare "34" status: document type character 10 of 'C' (fiscal receipt) or 'K' (additional
        /// receipt) means a fiscal receipt is open, as PrintingDocument names the same letters.
        /// </summary>
        public override TriStateReturn FiscalReceiptOpen
        {
            get
            {
                ClearBuffers();
                // No parameter, so the general status reply is returned.
                AddCommand("34");

                if (!ExecuteCommand() || Return.Length < 10)
                    return TriStateReturn.Fail;
                if (Return.Length >= 11)
                {
                    // A reply of exactly 10 characters counts as no open receipt.
                    if (Return[10] == 'C' || Return[10] == 'K')
                        return TriStateReturn.True;
                    else
                        return TriStateReturn.False;
                }

                else
                    return TriStateReturn.False;
            }
        }

        /// <summary>
        /// Same status character 10; 'G', 'J' or 'O' (the credit or debit receipt and reversal
        /// letters in PrintingDocument) mean a receipt is open.
        /// </summary>
        public override TriStateReturn ReceiptOpen
        {
            get
            {
                ClearBuffers();
                AddCommand("34");

                if (!ExecuteCommand() || Return.Length < 10)
                    return TriStateReturn.Fail;
                if (Return.Length >= 11)
                {
                    // OpenManagementReport closes the document when this reports True.
                    if (Return[10] == 'G' || Return[10] == 'J' || Return[10] == 'O')
                        return TriStateReturn.True;
                    else
                        return TriStateReturn.False;
                }
                else
                {
                    return TriStateReturn.False;
                }
            }
        }

        /// <summary>
        /// Same status character 10; 'E', 'F', 'H' or 'I' count as a report in progress, matching
        /// the X reading, Z reduction, fiscal memory reading and management report letters.
        /// </summary>
        public override TriStateReturn ManagementReportOpen
        {
            get
            {
                ClearBuffers();
                AddCommand("34");

                if (!ExecuteCommand() || Return.Length < 10)
                    return TriStateReturn.Fail;
                if (Return.Length >= 11)
                {
                    // A reply of exactly 10 characters gives False.
                    if (Return[10] == 'E' || Return[10] == 'F' || Return[10] == 'H' || Return[10] == 'I')
                        return TriStateReturn.True;
                    else
                        return TriStateReturn.False;
                }

                else
                    return TriStateReturn.False;
            }
        }

        /// <summary>
        /// Always reported closed; the drawer is not queried.
        /// </summary>
        public override TriStateReturn CashDrawerClosed
        {
            get
            {
                return TriStateReturn.True;
            }
        }

        /// <summary>
        /// Always reported as inserted; the printer is not queried.
        /// </summary>
        public override TriStateReturn DocumentInserted
        {
            get
            {
                return TriStateReturn.True;
            }
        }

        /// <summary>
        /// Reads the last record date from "34" "A2" characters 30 to 39, parsed with Culture, the
        /// same field ReadFiscalInformation starts from but without its one-day adjustment.
        /// </summary>
        public override DateTime FiscalDate
        {
            get
            {
                DateTime fiscalDate = new System.DateTime(1900, 1, 1);
                ClearBuffers();
                AddCommand("34");
                AddParameter("A2");
                // The reply is checked for 28 characters although the date ends at character 39; a
                // shorter reply fails in the try block.
                if (!ExecuteCommand() || Return.Length < 28)
                    return fiscalDate;
                try
                {
                    // Any failure in the substring or the parse leaves 1900-01-01.
                    fiscalDate = DateTime.Parse(Return.Substring(30, 10), Culture);
                }
                catch
                {
                }
                return fiscalDate;
            }
        }

        /// <summary>
        /// Bare "34" status; bit 0x20 of byte 11 of the reply means low paper.
        /// </summary>
        public override TriStateReturn LowPaper
        {
            get
            {
                ClearBuffers();
                AddCommand("34");

                if (!ExecuteCommand() || Return.Length < 10)
                    return TriStateReturn.Fail;

                // Tests ReturnBytes, the bytes after VerifyReturn's decompression.
                if (Return.Length >= 10 && (ReturnBytes[11] & 0x20) == 32)
                    return TriStateReturn.True; //Pouco papel
                else
                    return TriStateReturn.False;
            }
        }

        /// <summary>
        /// Same status query and the same byte 11, bit 0x20 test as LowPaper, with
        /// IgnoreDisplayError raised during the query and lowered on both paths.
        /// </summary>
        public override TriStateReturn NoPaper
        {
            get
            {
                // Set before the query and reset on both the failure and the success path.
                IgnoreDisplayError = true;
                ClearBuffers();
                AddCommand("34");

                if (!ExecuteCommand() || Return.Length < 10)
                {
                    IgnoreDisplayError = false;
                    return TriStateReturn.Fail;
                }
                IgnoreDisplayError = false;
                // Same byte and bit as LowPaper.
                if (Return.Length >= 10 && (ReturnBytes[11] & 0x20) == 32) //ER-250
                    return TriStateReturn.True; //Sem papel
                else
                    return TriStateReturn.False;
            }
        }

        /// <summary>
        /// Printer clock from "34" "I8" characters 9 to 27, with NULs turned into spaces and parsed
        /// with Culture; 1900-01-01 when the query fails or is short.
        /// </summary>
        public override DateTime PrinterDateTime
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("I8");
                if (!ExecuteCommand() || Return.Length < 28)
                    return new DateTime(1900, 1, 1);

                // The length test repeats the earlier guard, so the parse branch is the one taken.
                return Return.Length >= 28 ? DateTime.Parse(Return.Substring(9, 19).Replace("\0", " "), Culture) : new System.DateTime(1900, 1, 1);
            }
        }

        /// <summary>
        /// Serial number from "34" "I1" characters 59 to 78, trimmed; empty when the reply is
        /// short.
        /// </summary>
        public override string SerialNumber
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("I1");
                if (!ExecuteCommand() || Return.Length < 79)
                    return "";

                // Twenty characters with padding trimmed.
                return Return.Substring(59, 20).Trim();
            }
        }

        /// <summary>
        /// Firmware date from "34" "I2" characters 83 to 101, parsed with Culture.
        /// </summary>
        public override DateTime FirmwareDateTime
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("I2");
                if (!ExecuteCommand() || Return.Length < 102)
                    return new DateTime(1900, 1, 1);

                return DateTime.Parse(Return.Substring(83, 19).Replace("\0", " "), Culture);
            }
        }

        /// <summary>
        /// Date of the last document from "34" "A2" characters 72 to 90. An unparsed value or a
        /// year before 2000 falls back to the printer clock. That fallback comes from
        /// PrinterDateTime, which gives 1900-01-01 when its own query fails.
        /// </summary>
        public override DateTime LastDocumentDateTime
        {
            get
            {
                DateTime lastTransactionDateTime = DateTime.MinValue;

                ClearBuffers();
                AddCommand("34");
                AddParameter("A2");
                if (!ExecuteCommand() || Return.Length < 91)
                    return lastTransactionDateTime;

                // TryParse leaves MinValue when the text is not a date.
                DateTime.TryParse(Return.Substring(72, 19).Replace("\0", " "), Culture, DateTimeStyles.None, out lastTransactionDateTime);

                // Years before 2000 are treated as missing as well.
                if (lastTransactionDateTime == DateTime.MinValue || lastTransactionDateTime.Year < 2000)
                {
                    // A second query ("34" "I8") is sent for the fallback.
                    lastTransactionDateTime = PrinterDateTime;
                    if (lastTransactionDateTime == DateTime.MinValue)
                        return DateTime.Now;
                }

                return lastTransactionDateTime;
            }
        }

        /// <summary>
        /// Date of the last Z reduction from "34" "A2" characters 9 to 27; MinValue when the query
        /// fails or the text does not parse.
        /// </summary>
        public override DateTime LastZReportDateTime
        {
            get
            {
                DateTime lastZReportDateTime = DateTime.MinValue;

                ClearBuffers();
                AddCommand("34");
                AddParameter("A2");
                if (!ExecuteCommand() || Return.Length < 28)
                    return lastZReportDateTime;

                DateTime.TryParse(Return.Substring(9, 19).Replace("\0", " "), Culture, DateTimeStyles.None, out lastZReportDateTime);

                return lastZReportDateTime;
            }
        }

        /// <summary>
        /// User date from "34" "G64" characters 123 to 141, parsed with Culture.
        /// </summary>
        public override DateTime UserDateTime
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("G64");
                if (!ExecuteCommand() || Return.Length < 142)
                    return new DateTime(1900, 1, 1);

                return DateTime.Parse(Return.Substring(123, 19).Replace("\0", " "), Culture);
            }
        }

        /// <summary>
        /// Cached cancellation total. The printer ("34" "D1", characters 35 to 47 in hundredths) is
        /// asked only while the cache is zero, so a real total of zero is queried on every read.
        /// </summary>
        public override decimal CancelTotal
        {
            get
            {
                // ReadFiscalInformation also fills this cache.
                if (_CancelTotal == 0)
                {
                    ClearBuffers();
                    AddCommand("34");
                    AddParameter("D1");
                    if (!ExecuteCommand() || Return.Length < 48)
                        return 0;

                    _CancelTotal = decimal.Parse(Return.Substring(35, 13)) / 100;
                }

                return _CancelTotal;
            }
        }

        /// <summary>
        /// Always 0; the printer is not queried.
        /// </summary>
        public override decimal CancelTotalIss
        {
            get
            {
                _CancelTotalIss = default(decimal);
                return _CancelTotalIss;
            }
        }

        /// <summary>
        /// Cached discount total from "34" "D1" characters 22 to 34, queried only while the cache
        /// is zero.
        /// </summary>
        public override decimal DiscountTotal
        {
            get
            {
                if (_DiscountTotal == 0)
                {
                    ClearBuffers();
                    AddCommand("34");
                    AddParameter("D1");
                    if (!ExecuteCommand() || Return.Length < 35)
                        return 0;

                    _DiscountTotal = decimal.Parse(Return.Substring(22, 13)) / 100;
                }

                return _DiscountTotal;
            }
        }

        public override decimal DiscountTotalIss
        {
            get
            {
                _DiscountTotalIss = default(decimal);
                return _DiscountTotalIss;
            }
        }

        /// <summary>
        /// Grand total from "34" "A1" characters 9 to 26, read on every call and stored in the
        /// cache.
        /// </summary>
        public override decimal GrandTotal
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("A1");
                if (!ExecuteCommand() || Return.Length < 27)
                    return 0;

                // 18 digits in hundredths, as in ReadFiscalInformation.
                _GrandTotal = decimal.Parse(Return.Substring(9, 18)) / 100;
                return _GrandTotal;
            }
        }

        /// <summary>
        /// Cached increase total from "34" "D1" characters 9 to 21, queried only while the cache is
        /// zero.
        /// </summary>
        public override decimal IncreaseTotal
        {
            get
            {
                if (_IncreaseTotal == 0)
                {
                    ClearBuffers();
                    AddCommand("34");
                    AddParameter("D1");
                    if (!ExecuteCommand() || Return.Length < 22)
                        return 0;

                    _IncreaseTotal = decimal.Parse(Return.Substring(9, 13)) / 100;
                }

                return _IncreaseTotal;
            }
        }

        public override decimal IncreaseTotalIss
        {
            get
            {
                _IncreaseTotalIss = default(decimal);
                return _IncreaseTotalIss;
            }
        }

        /// <summary>
        /// Sum of all non-fiscal totals from "34" "C2", using the same 13-digit fields as
        /// LoadNonFiscalTitles.
        /// </summary>
        public override decimal NonFiscalTotal
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("C2");
                if (!ExecuteCommand())
                    return 0;

                // Same cut of the reply as in LoadNonFiscalTitles.
                string data = Return.Substring(Return.At("34C") + 7).Left(Return.Rat("\x0003") - (Return.At("34C") + 7));
                decimal total = 0;

                // Adds each 13-digit value divided by 100.
                while (!string.IsNullOrWhiteSpace(data))
                {
                    total += (decimal)int.Parse(data.Left(13)) / 100;
                    data = data.Right(data.Length - 13);
                }

                return total;
            }
        }

        /// <summary>
        /// Cached sale total from "34" "A1" characters 41 to 54, queried only while the cache is
        /// zero.
        /// </summary>
        public override decimal SaleTotal
        {
            get
            {
                if (_SaleTotal == 0)
                {
                    ClearBuffers();
                    AddCommand("34");
                    AddParameter("A1");
                    if (!ExecuteCommand() || Return.Length < 55)
                        return 0;

                    _SaleTotal = decimal.Parse(Return.Substring(41, 14)) / 100;
                }
                return _SaleTotal;
            }
        }

        /// <summary>
        /// User grand total from "34" "G64" characters 101 to 118 in hundredths; 0 when the reply
        /// is short.
        /// </summary>
        public override decimal UserGrandTotal
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("G64");
                if (!ExecuteCommand() || Return.Length < 119)
                    return 0;

                return decimal.Parse(Return.Substring(101, 18)) / 100;
            }
        }

        /// <summary>
        /// Fiscal receipt counter from "34" "A4" characters 29 to 34.
        /// </summary>
        public override int FiscalReceiptCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("A4");
                if (!ExecuteCommand() || Return.Length < 35)
                    return 0;
                // Six digits, no adjustment.
                return int.Parse(Return.Substring(29, 6));
            }
        }

        /// <summary>
        /// Management report counter from "34" "A4" characters 23 to 28.
        /// </summary>
        public override int ManagementReportCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("A4");
                if (!ExecuteCommand() || Return.Length < 29)
                    return 0;
                return int.Parse(Return.Substring(23, 6));
            }
        }

        /// <summary>
        /// Sum of all non-fiscal counters from "34" "C8", four digits each.
        /// </summary>
        public override int NonFiscalCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("C8");
                if (!ExecuteCommand())
                    return 0;

                string data = Return.Substring(Return.At("34C") + 7).Left(Return.Rat("\x0003") - (Return.At("34C") + 7));
                int total = 0;

                while (!string.IsNullOrWhiteSpace(data))
                {
                    total += int.Parse(data.Left(4));
                    data = data.Right(data.Length - 4);
                }

                return total;
            }
        }

        /// <summary>
        /// Operation counter from "34" "A4" characters 41 to 46; 0 when the reply is shorter than
        /// 47 characters.
        /// </summary>
        public override int OperationCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("A4");
                // Every branch ends with the same expression on the current Return.
                if (ExecuteCommand())
                    if (Return.Length >= 47)
                        if (int.Parse(Return.Substring(41, 6)) > 0)
                            return (Return.Length >= 47) ? int.Parse(Return.Substring(41, 6)) : 0;
                return (Return.Length >= 47) ? int.Parse(Return.Substring(41, 6)) : 0;
            }
        }

        /// <summary>
        /// Payment receipt counter from "34" "A4" characters 47 to 50; ZReport stores it before a
        /// reduction.
        /// </summary>
        public override int PaymentReceiptCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("A4");
                if (!ExecuteCommand() || Return.Length < 51)
                    return 0;
                return int.Parse(Return.Substring(47, 4));
            }
        }

        /// <summary>
        /// Printer ID from "34" "H2" characters 14 to 16; 0 stands for "not read yet", so the query
        /// is sent until a non-zero value is stored.
        /// </summary>
        public override byte PrinterID
        {
            get
            {
                // ReadFiscalInformation fills the same cache.
                if (_PrinterID == 0)
                {
                    ClearBuffers();
                    AddCommand("34");
                    AddParameter("H2");
                    if (!ExecuteCommand() || Return.Length < 18)
                        return 0;
                    _PrinterID = byte.Parse(Return.Substring(14, 3));
                }

                return _PrinterID;
            }
        }

        /// <summary>
        /// Restart counter from "34" "A4" characters 9 to 12, cached once non-zero.
        /// </summary>
        public override int RestartCounter
        {
            get
            {
                if (_RestartCounter == 0)
                {
                    ClearBuffers();
                    AddCommand("34");
                    AddParameter("A4");
                    if (!ExecuteCommand() || Return.Length < 13)
                        return 0;
                    _RestartCounter = int.Parse(Return.Substring(9, 4));
                }
                return _RestartCounter;
            }
        }

        /// <summary>
        /// User number from "34" "G64" characters 9 and 10.
        /// </summary>
        public override int UserNumber
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("G64");
                if (!ExecuteCommand() || Return.Length < 11)
                    return 0;

                return int.Parse(Return.Substring(9, 2));
            }
        }

        /// <summary>
        /// User restart counter from "34" "G64" characters 119 to 122.
        /// </summary>
        public override int UserRestartCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("G64");
                if (!ExecuteCommand() || Return.Length < 123)
                    return 0;

                return int.Parse(Return.Substring(119, 4));
            }
        }

        /// <summary>
        /// Last Z reduction number from "34" "A4" characters 13 to 16, always queried. It
        /// overwrites the cached value, which ReadFiscalInformation stores as this number plus 1.
        /// </summary>
        public override int ZReportCounter
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("A4");
                if (!ExecuteCommand() || Return.Length < 17)
                    return 0;

                // Stored as read, without the +1.
                _ZReportCounter = int.Parse(Return.Substring(13, 4));
                return _ZReportCounter;
            }
        }

        /// <summary>
        /// Firmware version from "34" "I1" characters 81 to 88, trimmed.
        /// </summary>
        public override string FirmwareVersion
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                AddParameter("I1");
                if (!ExecuteCommand() || Return.Length < 89)
                    return "";

                return Return.Substring(81, 8).Trim();
            }
        }

        /// <summary>
        /// These three values come only from ReadFiscalInformation and stay 0 until it has run.
        /// </summary>
        public override decimal InitialGrandTotal
        {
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

        /// <summary>
        /// Receipt state from bits 4 to 6 (mask 0x70) of status character 12. For example, '1'
        /// (0x31) masks to 0x30, Encerrar, and 'A' (0x41) masks to 0x40, EmitidoValido.
        /// </summary>
        public override FiscalReceiptStatus StateFiscalReceipt
        {
            get
            {
                ClearBuffers();
                AddCommand("34");
                if (!ExecuteCommand() || Return.Length < 10)
                    return FiscalReceiptStatus.Indefinido;

                if (Return.Length >= 10)
                {
                    // Only the masked bits select the state; 0x60 and 0x70 fall to Indefinido.
                    switch (Return[12] & 0x70)
                    {
                        case 0:
                            return FiscalReceiptStatus.NaoEmitido;
                        case 0x10:
                            return FiscalReceiptStatus.Vendendo;
                        case 0x20:
                            return FiscalReceiptStatus.Totalizando;
                        case 0x30:
                            return FiscalReceiptStatus.Encerrar;
                        case 0x40:
                            return FiscalReceiptStatus.EmitidoValido;
                        case 0x50:
                            return FiscalReceiptStatus.EmitidoCancelado;
                        default:
                            return FiscalReceiptStatus.Indefinido;
                    }
                }
                else
                    return FiscalReceiptStatus.Indefinido;
            }
        }

        /// <summary>
        /// Printer mode from status character 9, letters 'A' to 'E'. An uninitialised driver
        /// reports Indisponivel without sending anything.
        /// </summary>
        public override PrinterStatus PrinterState
        {
            get
            {
                // No command is sent before initialisation.
                if (!Initialized)
                    return PrinterStatus.Indisponivel;
                ClearBuffers();
                AddCommand("34");
                if (!ExecuteCommand() || Return.Length < 10)
                    return PrinterStatus.SemStatus;

                if (Return.Length >= 10)
                {
                    // Any other letter gives SemStatus.
                    switch (Return[9])
                    {
                        case 'A':
                            return PrinterStatus.Ativo;
                        case 'B':
                            return PrinterStatus.Passivo;
                        case 'C':
                            return PrinterStatus.Reduzir;
                        case 'D':
                            return PrinterStatus.Mit;
                        case 'E':
                            return PrinterStatus.Inativo;
                        default:
                            return PrinterStatus.SemStatus;
                    }
                }
                else
                    return PrinterStatus.SemStatus;
            }
        }

        /// <summary>
        /// Date of the last Z reduction from the "65" "9999" record characters 214 to 223, cached
        /// once read; 1900-01-01 on failure, which is not cached.
        /// </summary>
        public override DateTime LastFiscalDate
        {
            get
            {
                // MinValue means not read yet.
                if (_LastFiscalDate == DateTime.MinValue)
                {
                    ClearBuffers();
                    AddCommand("65");
                    AddParameter("9999");
                    if (!ExecuteCommand() || Return.Length < 224)
                        return new System.DateTime(1900, 1, 1);
                    _LastFiscalDate = DateTime.Parse(Return.Substring(214, 10));
                }

                return _LastFiscalDate;
            }
        }

        /// <summary>
        /// This and the following totals and counters are fixed at 0; the printer is not queried.
        /// </summary>
        public override decimal LastSaleTotal
        {
            get
            {
                return 0;
            }
        }

        public override decimal NonFiscalCancelTotal
        {
            get
            {
                return 0;
            }
        }

        public override int FiscalCancelTotal
        {
            get
            {
                return 0;
            }
        }

        public override decimal NonFiscalDiscountTotal
        {
            get
            {
                return 0;
            }
        }

        public override decimal NonFiscalIncreaseTotal
        {
            get
            {
                return 0;
            }
        }

        public override int NonFiscalCancelCounterTotal
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Name of the document being printed, from status character 10, letters 'A' to 'O'.
        /// </summary>
        public override DocumentTypeName PrintingDocument
        {
            get
            {
                ClearBuffers();
                AddCommand("34");

                if (!ExecuteCommand() || Return.Length < 10)
                    return DocumentTypeName.Indefinido;
                if (Return.Length >= 10)
                {
                    // Letters outside 'A' to 'O' give Indefinido.
                    switch (Return[10])
                    {
                        case 'A':
                            return DocumentTypeName.Nenhum;
                        case 'B':
                            return DocumentTypeName.ContraVale;
                        case 'C':
                            return DocumentTypeName.CupomFiscal;
                        case 'D':
                            return DocumentTypeName.ComprovanteNaoFiscal;
                        case 'E':
                            return DocumentTypeName.LeituraX;
                        case 'F':
                            return DocumentTypeName.ReducaoZ;
                        case 'G':
                            return DocumentTypeName.ComprovanteCreditoDebito;
                        case 'H':
                            return DocumentTypeName.LeituraMemoriaFiscal;
                        case 'I':
                            return DocumentTypeName.RelatorioGerencial;
                        case 'J':
                            return DocumentTypeName.EstornoMeioPagamento;
                        case 'K':
                            return DocumentTypeName.CupomAdicional;
                        case 'L':
                            return DocumentTypeName.CancelamentoCupomFiscal;
                        case 'M':
                            return DocumentTypeName.CancelamentoComprovanteNaoFiscal;
                        case 'N':
                            return DocumentTypeName.LeituradosParametros;
                        case 'O':
                            return DocumentTypeName.EstornoComprovanteCreditoDebito;
                        default:
                            return DocumentTypeName.Indefinido;
                    }
                }
                else
                    return DocumentTypeName.Nenhum;
            }
        }

        #endregion

        /// <summary>
        /// Turns the markup tags into printer control sequences before the base class removes
        /// diacritics. "&lt;b&gt;", "&lt;/b&gt;", "&lt;h&gt;" and "&lt;/h&gt;" each become a
        /// two-character sequence starting with 0x16, and "&lt;barcode&gt;" tags are removed.
        /// </summary>
        public override string RemoveDiacritics(string sourceText)
        {
            // Replacements happen before the base call, so the base class receives the control
            // characters.
            sourceText = sourceText.Replace("<b>", "\x16§").Replace("</b>", "\x16¦");
            sourceText = sourceText.Replace("<h>", "\x16©").Replace("</h>", "\x16¨");
            // PrintBarcode relies on this to strip the tags from the line it receives.
            sourceText = sourceText.Replace("<barcode>", "").Replace("</barcode>", "");
            return base.RemoveDiacritics(sourceText);
        }

        #region "Métodos auxiliares"
        /// <summary>
        /// Judges the reply in ReturnBytes. An empty reply is false. Otherwise the bytes are
        /// decompressed first. A '-' type, or '!' when verifyState is set, reads the four-digit
        /// code at characters 5 to 8 into _ErrorNumber and sets its message, then returns false. On
        /// success the extracted data packets are decompressed too.
        /// </summary>
        protected override bool VerifyReturn(bool verifyState = false)
        {
            // An empty reply fails without setting a message.
            if (Return == string.Empty)
                return false;

            // Decompression drops the trailing checksum byte.
            ReturnBytes = UncompressReturn(ReturnBytes);

            // Fewer than 5 characters cannot hold the type character.
            if (Return.Length < 5)
            {
                SetLastError(string.Format("Retorno indefinido ({0})", Return));
                return false;
            }
            else if (Return[4] == '-' || (verifyState && Return[4] == '!'))
            {
                // Four-digit code; for example "-0021" gives 21, "Alíquota de imposto não
                // programada".
                int errNumber = int.Parse(Return.Substring(5, 4));
                _ErrorNumber = errNumber;
                // Most codes pass true as the second argument of SetLastError. Prompt and progress
                // codes such as 98, 103 to 105, 159 and 172 leave it out. Codes not listed give
                // the generic message.
                switch (errNumber)
                {
                    case 01: SetLastError("Mensagem reservada para futuras implementações.", true); break;
                    case 02: SetLastError("Documento já cancelado.", true); break;
                    case 03: SetLastError("Documento já pago.", true); break;
                    case 04: SetLastError("Pagamento em aberto.", true); break;
                    case 05: SetLastError("Documento já totalizado.", true); break;
                    case 06: SetLastError("Item inválido.", true); break;
                    case 07: SetLastError("Item cancelado.", true); break;
                    case 08: SetLastError("Total igual a zero.", true); break;
                    case 09: SetLastError("Já foi aplicado acréscimo sobre o item indicado.", true); break;
                    case 11: SetLastError("Já foi aplicado desconto sobre o item indicado.", true); break;
                    case 13: SetLastError("O valor de desconto não é inferior ao total registrado no item.", true); break;
                    case 14: SetLastError("Já foi aplicado acréscimo sobre o subtotal.", true); break;
                    case 16: SetLastError("Já foi aplicado desconto sobre o subtotal.", true); break;
                    case 17: SetLastError("Mensagem reservada para futuras implementações.", true); break;
                    case 18: SetLastError("O valor do desconto não é inferior ao total registrado no documento.", true); break;
                    case 19: SetLastError("Indicado meio de pagamento não programado.", true); break;
                    case 20: SetLastError("Excedido o número máximo de itens permitidos (500).", true); break;
                    case 21: SetLastError("Alíquota de imposto não programada.", true); break;
                    case 22: SetLastError("Alterações do estilo ou fonte de impressão não permitidas.", true); break;
                    case 23: SetLastError("Erro de sintaxe.", true); break;
                    case 24: SetLastError("O ECF está recuperando os dados da memória de trabalho a partir das informações registradas na memória de fita-detalhe.", true); break;
                    case 25: SetLastError("Informado valor nulo.", true); break;
                    case 27: SetLastError("Data inválida.", true); break;
                    case 28: SetLastError("Hora inválida.", true); break;
                    case 29: SetLastError("O comando não foi reconhecido.", true); break;
                    case 30: SetLastError("Tabela cheia.", true); break;
                    case 31: SetLastError("A faixa selecionada é inválida.", true); break;
                    case 32: SetLastError("Tentativa de registro em um mesmo comprovante de operações não fiscais cadastradas com sinais distintos.", true); break;
                    case 33: SetLastError("Sinal inválido.", true); break;
                    case 34: SetLastError("Excedeu a capacidade de registro de pagamento por meio cartão de crédito ou débito em conta. Capacidade máxima: 16 registros.", true); break;
                    case 35: SetLastError("Não encontrada a operação de TEF informada pelo comando de abertura do comprovante.", true); break;
                    case 36: SetLastError("Classificação do meio de pagamento inválida.", true); break;
                    case 37: SetLastError("Não encontrado o título informado no comando de abertura de relatório gerencial.", true); break;
                    case 38: SetLastError("Inscrição municipal já cadastrada.", true); break;
                    case 39: SetLastError("Habilitar intervenção técnica.", true); break;
                    case 40: SetLastError("Abertura do movimento.", true); break;
                    case 41: SetLastError("Não encontrada denominação informada no comando de registro de operação não fiscal.", true); break;
                    case 42: SetLastError("O valor total do item excede 999.999.999,99.", true); break;
                    case 43: SetLastError("O valor do estorno excede a soma dos pagamentos registrados no meio indicado.", true); break;
                    case 44: SetLastError("O valor efetivado é insuficiente para o pagamento.", true); break;
                    case 45: SetLastError("O ajuste é inferior ao conjunto data e hora de emissão do último documento.", true); break;
                    case 46: SetLastError("O ajuste é inferior ao conjunto data e hora de gravação do último CRO.", true); break;
                    case 47: SetLastError("O ajuste é inferior ao conjunto data e hora de gravação da última redução.", true); break;
                    case 50: SetLastError("Código de descrição do produto vazio ou em branco.", true); break;
                    case 51: SetLastError("Não foi possível a acumulação de valor em um dos totalizadores.", true); break;
                    case 52: SetLastError("Tempo de emissão esgotado. O documento em emissão (comprovante de crédito ou débito ou relatório gerencial) foi encerrado automaticamente.", true); break;
                    case 53: SetLastError("A operação, se registrada, impede que o documento em emissão seja cancelado.", true); break;
                    case 54: SetLastError("O ECF está emitindo o documento de leitura da memória fiscal referente ao período mensal de operação.", true); break;
                    case 55: SetLastError("Para saída do horário verão deve decorrer uma hora da emissão do documento redução Z.", true); break;
                    case 56: SetLastError("Iniciando a intervenção técnica.", true); break;
                    case 57: SetLastError("Encerrando a intervenção técnica.", true); break;
                    case 58: SetLastError("Comando inválido. Não foram obedecidos os requisitos para execução do comando.", true); break;
                    case 59: SetLastError("As operações de circulação de mercadoria e operações não fiscais na data atual já estão encerradas.", true); break;
                    case 60: SetLastError("É necessária a emissão do documento de redução Z.", true); break;
                    case 61: SetLastError("O ECF está em modo de intervenção técnica.", true); break;
                    case 62: SetLastError("O ECF está inativo.", true); break;
                    case 63: SetLastError("Mensagem reservada para futuras implementações.", true); break;
                    case 64: SetLastError("Mensagem reservada para futuras implementações.", true); break;
                    case 65: SetLastError("O firmware não está instalado.", true); break;
                    case 66: SetLastError("Não informado o número do CNPJ.", true); break;
                    case 67: SetLastError("Permitida uma única reimpressão.", true); break;
                    case 68: SetLastError("Erro físico de gravação na memória fiscal.", true); break;
                    case 69: SetLastError("Programar meios de pagamento.", true); break;
                    case 70: SetLastError("Programar razão social, nome fantasia e endereço do usuário contribuinte.", true); break;
                    case 71: SetLastError("Programar número seqüencial do caixa.", true); break;
                    case 72: SetLastError("Programar alíquotas de imposto.", true); break;
                    case 73: SetLastError("Erro na programação do relógio. Data ou hora inválida.", true); break;
                    case 74: SetLastError("Ejetando folha solta.", true); break;
                    case 75: SetLastError("Programar o símbolo da moeda.", true); break;
                    case 76: SetLastError("Programar os caracteres de codificação do GT.", true); break;
                    case 77: SetLastError("Usuário não cadastrado.", true); break;
                    case 78: SetLastError("Chame a assistência técnica (código de defeito: 78).", true); break;
                    case 79: SetLastError("Chame a assistência técnica (código de defeito: 79).", true); break;
                    case 80: SetLastError("Esgotamento de dispostivo: memória fiscal.", true); break;
                    case 81: SetLastError("Chame a assistência técnica (código de defeito: 81).", true); break;
                    case 82: SetLastError("Memória de trabalho inconsistente.", true); break;
                    case 83: SetLastError("Chame a assistência técnica (código de defeito: 83).", true); break;
                    case 84: SetLastError("Chame a assistência técnica (código de defeito: 84).", true); break;
                    case 85: SetLastError("Chame a assistência técnica (código de defeito: 85).", true); break;
                    case 86: SetLastError("Chame a assistência técnica (código de defeito: 86).", true); break;
                    case 87: SetLastError("Layout de cheque não programado.", true); break;
                    case 88: SetLastError("Chame a assistência técnica (código de defeito: 88).", true); break;
                    case 89: SetLastError("Chame a assistência técnica (código de defeito: 89).", true); break;
                    case 90: SetLastError("Chame a assistência técnica (código de defeito: 90).", true); break;
                    case 91: SetLastError("Chame a assistência técnica (código de defeito: 91).", true); break;
                    case 92: SetLastError("Já emitida a segunda via.", true); break;
                    case 93: SetLastError("Excede o limite de 24 parcelas.", true); break;
                    case 94: SetLastError("Número da parcela incorreto.", true); break;
                    case 95: SetLastError("Valor unitário inválido.", true); break;
                    case 96: SetLastError("Não foram estornados os comprovantes de crédito ou débito emitidos.", true); break;
                    case 97: SetLastError("Chame a assistência técnica (código de defeito: 97).", true); break;
                    // Prompt and progress states such as this one call SetLastError without the
                    // second argument.
                    case 98: SetLastError("Processando."); break;
                    case 99: SetLastError("Confirme."); break;
                    case 100: SetLastError("Chame a assistência técnica (código de defeito: 100).", true); break;
                    case 101: SetLastError("Chame a assistência técnica (código de defeito: 101).", true); break;
                    case 102: SetLastError("Chame a assistência técnica (código de defeito: 102).", true); break;
                    case 103: SetLastError("Inserir a frente para preenchimento."); break;
                    case 104: SetLastError("Inserir o verso para preenchimento."); break;
                    case 105: SetLastError("Inserir o cheque para preenchimento."); break;
                    case 106: SetLastError("A programação de novo usuário requer a instalação de novo dispositivo de memória fiscal.", true); break;
                    case 109: SetLastError("Inserir cheque."); break;
                    case 110: SetLastError("Resultado de leitura MICR-CMC7."); break;
                    case 111: SetLastError("Resultado de leitura MICR-E13B."); break;
                    case 112: SetLastError("Erro de leitura: Não foi detectado nenhum caracter.", true); break;
                    case 113: SetLastError("Erro de leitura: Um dos caracteres não foi reconhecido.", true); break;
                    case 114: SetLastError("Erro de leitura: As dimensões do cheque estão fora das especificações.", true); break;
                    case 115: SetLastError("Erro de leitura: Erro na impressora durante o processamento.", true); break;
                    case 116: SetLastError("Erro de leitura: A tampa foi aberta durante a leitura.", true); break;
                    case 117: SetLastError("Fonte inválida.", true); break;
                    case 118: SetLastError("Chame a assistência técnica (código de defeito: 118).", true); break;
                    case 119: SetLastError("Configurar parâmetros de operação do ECF.", true); break;
                    case 120: SetLastError("Erro de gravação no dispositivo de memória de fita-detalhe.", true); break;
                    case 121: SetLastError("Erro mecânico na impressora.", true); break;
                    case 122: SetLastError("Erro na guilhotina."); break;
                    case 123: SetLastError("Erro recuperável."); break;
                    case 124: SetLastError("Tampa aberta."); break;
                    case 125: SetLastError("Sem papel."); break;
                    case 126: SetLastError("Avançando papel."); break;
                    case 127: SetLastError("Substituir a bobina."); break;
                    case 128: SetLastError("Falha de comunicação com o mecanismo de impressão.", true); break;
                    case 129: SetLastError("Chame a assistência técnica (código de defeito: 129).", true); break;
                    case 130: SetLastError("Não emitida redução Z.", true); break;
                    case 131: SetLastError("Totalizador desabilitado.", true); break;
                    case 132: SetLastError("Esgotamento de dispositivo: memória de fita-detalhe.", true); break;
                    case 133: SetLastError("O ECF está emitindo a redução Z para entrada em intervenção técnica.", true); break;
                    case 134: SetLastError("Transmissão de leitura via porta de comunicação serial abortada.", true); break;
                    case 135: SetLastError("Já emitido o cupom adicional.", true); break;
                    case 136: SetLastError("CDC inválido.", true); break;
                    case 137: SetLastError("Caracter inválido.", true); break;
                    case 138: SetLastError("Chame a assistência técnica (código de defeito: 138).", true); break;
                    case 139: SetLastError("A cabeça de impressão térmica está levantada."); break;
                    case 140: SetLastError("Status da cabeça de impressão térmica: temperatura elevada.", true); break;
                    case 141: SetLastError("Status da cabeça de impressão térmica: tensão inadequada.", true); break;
                    case 142: SetLastError("Código de barras inválido.", true); break;
                    case 145: SetLastError("Chame a assistência técnica (código de defeito: 145).", true); break;
                    case 146: SetLastError("Programar número seqüencial do ECF.", true); break;
                    case 147: SetLastError("Chame a assistência técnica (código de defeito: 147).", true); break;
                    case 148: SetLastError("Quantidade inválida.", true); break;
                    case 149: SetLastError("Desconto sobre serviço desabilitado.", true); break;
                    case 150: SetLastError("Chame a assistência técnica (código de defeito: 150).", true); break;
                    case 151: SetLastError("Divergência de relógio.", true); break;
                    case 152: SetLastError("Codificação inválida.", true); break;
                    case 153: SetLastError("Senha inválida.", true); break;
                    case 154: SetLastError("Caracter inválido.", true); break;
                    case 155: SetLastError("Informar inscrição estadual.", true); break;
                    case 156: SetLastError("Função MICR não disponível.", true); break;
                    case 157: SetLastError("Função de preenchimento de cheques não disponível.", true); break;
                    case 158: SetLastError("Chame a assistência técnica (código de defeito: 158).", true); break;
                    case 159: SetLastError("Preenchendo."); break;
                    case 170: SetLastError("Código de barras não disponível.", true); break;
                    case 171: SetLastError("Erro MICR: falha de acionamento do leitor.", true); break;
                    case 172: SetLastError("Preenchimento de cheque concluído."); break;
                    case 173: SetLastError("Chame a assistência técnica (código de defeito: 173).", true); break;
                    case 174: SetLastError("Esgotamento dos registros de CNPJ / IE.", true); break;
                    case 175: SetLastError("Esgotamento dos registros de inscrição municipal.", true); break;
                    case 176: SetLastError("Esgotamento dos registros de símbolo da moeda.", true); break;
                    case 177: SetLastError("Esgotamento dos registros de cessação de uso.", true); break;
                    case 178: SetLastError("Esgotamento dos registros de instalação de dispositivos de memória de fita-detalhe.", true); break;
                    case 179: SetLastError("Esgotamento dos registros de caracteres codificadores do GT.", true); break;
                    case 180: SetLastError("Esgotamento dos registros de parametrizações do ECF.", true); break;
                    case 181: SetLastError("Chame a assistência técnica (código de defeito: 181).", true); break;
                    case 182: SetLastError("Chame a assistência técnica (código de defeito: 182).", true); break;
                    case 183: SetLastError("Chame a assistência técnica (código de defeito: 183).", true); break;
                    case 184: SetLastError("Chame a assistência técnica (código de defeito: 184).", true); break;
                    case 185: SetLastError("Chame a assistência técnica (código de defeito: 185).", true); break;
                    case 186: SetLastError("Chame a assistência técnica (código de defeito: 186).", true); break;
                    case 187: SetLastError("O aplicativo ainda não foi identificado.", true); break;
                    case 188: SetLastError("Chame a assistência técnica (código de defeito: 188).", true); break;
                    case 189: SetLastError("Chame a assistência técnica (código de defeito: 189).", true); break;
                    case 190: SetLastError("Chame a assistência técnica (código de defeito: 190).", true); break;
                    case 191: SetLastError("Chame a assistência técnica (código de defeito: 191).", true); break;
                    case 193: SetLastError("Falha de comunicação na transmissão das informações."); break;
                    case 195: SetLastError("Enviar imagem.", true); break;
                    case 196: SetLastError("Dimensões inválidas.", true); break;
                    case 197: SetLastError("Falha no envio da imagem.", true); break;
                    case 198: SetLastError("Processando."); break;
                    case 199: SetLastError("Informar símbolo da moeda.", true); break;
                    case 200: SetLastError("Efetuando leitura MICR.", true); break;
                    case 201: SetLastError("Preço unitário inválido.", true); break;
                    case 202: SetLastError("Os dados de identificação do consumidor já foram impressos.", true); break;
                    case 203: SetLastError("Erro no formato do logotipo.", true); break;
                    case 204: SetLastError("Função de autenticação não disponível.", true); break;
                    case 205: SetLastError("Autenticação cancelada."); break;
                    case 206: SetLastError("Inserir documento."); break;
                    case 207: SetLastError("Autenticando."); break;
                    case 208: SetLastError("Limitado a 5 autenticações.", true); break;
                    case 209: SetLastError("Erro nos parâmetros do comando de repetição.", true); break;
                    case 210: SetLastError("Chame a assistência técnica (código de defeito: 210).", true); break;
                    case 211: SetLastError("Chame a assistência técnica (código de defeito: 211).", true); break;
                    case 212: SetLastError("Chame a assistência técnica (código de defeito: 212).", true); break;
                    case 213: SetLastError("Chame a assistência técnica (código de defeito: 213).", true); break;
                    case 214: SetLastError("Chame a assistência técnica (código de defeito: 214).", true); break;
                    case 215: SetLastError("Centavos não habilitado.", true); break;
                    case 216: SetLastError("A data está avançada em mais de 30 dias em relação ao último documento emitido pelo ECF. Envie o comando de programação do relógio para verificação.", true); break;
                    case 217: SetLastError("Preparando a impressão da fita-detalhe."); break;
                    case 219: SetLastError("Fazer avanço progressivo do relógio.", true); break;
                    case 220: SetLastError("Mensagem de progressão durante a emissão da redução Z."); break;
                    case 221: SetLastError("Remove jumper JP1.", true); break;
                    case 225: SetLastError("Informar opção de centavos.", true); break;
                    case 226: SetLastError("Não é possível estornar.", true); break;
                    case 228: SetLastError("Iniciando transmissão da leitura.", true); break;
                    case 229: SetLastError("Não foi efetuado registro de recebimento no meio indicado.", true); break;
                    case 230: SetLastError("Encerrando o uso anterior.", true); break;
                    case 231: SetLastError("Mecanismo sem sinal de CTS.", true); break;
                    case 232: SetLastError("Comprovante de crédito ou débito já estornado.", true); break;
                    case 233: SetLastError("Comando de redução rejeitado.", true); break;
                    case 234: SetLastError("Indicados os mesmos meios para estorno e efetivação.", true); break;
                    case 235: SetLastError("Chame a assistência técnica (código de defeito: 235).", true); break;
                    case 236: SetLastError("Chame a assistência técnica (código de defeito: 236).", true); break;
                    case 237: SetLastError("Chame a assistência técnica (código de defeito: 237).", true); break;
                    case 238: SetLastError("Imprimir a fita-detalhe em nova intervenção.", true); break;
                    case 239: SetLastError("Título inválido. A aplicação tentou abrir um Relatório Gerencial com o título: 'PARÂMETROS ECF'.", true); break;
                    case 240: SetLastError("Mensagem de erro na verificação do dispositivo de MFD. A memória livre está 'suja'.", true); break;
                    case 241: SetLastError("Chame a assistência técnica (código de defeito: 241).", true); break;
                    case 242: SetLastError("Chame a assistência técnica (código de defeito: 242).", true); break;
                    case 243: SetLastError("Redução não encontrada (comando 65).", true); break;
                    case 244: SetLastError("Chame a assistência técnica (código de defeito: 244).", true); break;
                    case 245: SetLastError("Chame a assistência técnica (código de defeito: 245).", true); break;
                    case 246: SetLastError("Chame a assistência técnica (código de defeito: 246).", true); break;
                    case 247: SetLastError("Chame a assistência técnica (código de defeito: 247).", true); break;
                    case 248: SetLastError("Chame a assistência técnica (código de defeito: 248).", true); break;
                    case 249: SetLastError("Totalizadores de ISSQN desabilitados, Inscrição Municipal não programada.", true); break;
                    case 250: SetLastError("Totalizadores de ICMS desabilitados, CNPJ não programado.", true); break;
                    default: SetLastError("Erro inesperado ao enviar o comando.", true); break;

                }
                return false;
            }

            // Descompacta os retornos recebidos na extração de dados
            for (int i = 0; i < _SerialReturns.Count; i++)
                _SerialReturns[i] = UncompressReturn(_SerialReturns[i]);

            // Replies of types other than '-' (and '!' without verifyState) count as success.
            return true;
        }

        /// <summary>
        /// Joins the extracted data into one text. Packets of type '!' are skipped, the rest are
        /// ordered by byte 5, and each packet contributes the bytes from offset 6 up to its last
        /// byte, decoded with the default code page. For a decompressed packet STX, seq, '1', '5',
        /// '&gt;', n, d1, d2, ETX, the text added is d1 d2.
        /// </summary>
        protected string GetSerialReturn()
        {
            string return_ = "";
            // Meant to run after VerifyReturn, which has already removed each packet's checksum,
            // so the dropped last byte is the ETX.
            foreach (byte[] chars in _SerialReturns.Where(it => it[4] != 0x21).OrderBy(it => it[5]))
                return_ += Encoding.Default.GetString(chars, 6, chars.Length - 7);

            return return_;
        }

        /// <summary>
        /// Nothing is generated; the call always succeeds.
        /// </summary>
        public override bool GenerateTypeEData(string mfdFile, string fileName, DateTime startDate, DateTime finishDate, string storeName, string storeAddress)
        {
            return true;
        }

        /// <summary>
        /// Nothing is sent to the printer; the call always succeeds.
        /// </summary>
        public override bool SendApplicationIdentification(string name)
        {
            return true;
        }
        #endregion
    }
}
