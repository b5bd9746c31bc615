/*
 * Runs card-reading, bank-correspondent and PIN-pad operations through a native library that works
 * as a command loop. OperationTransaction calls ContinuaFuncaoLanraNixInterativo over and over;
 * each call returns a command code, a field type, size limits and text in a shared byte buffer.
 * The method answers through that same buffer and a continue flag: 0 goes on, 1 goes back and -1
 * cancels. Each command becomes an event (display, menu, data request, QR code), so the host UI
 * decides what happens. Entry points such as ReadCard and BankOperation reset OperationData and
 * BankPaymentsData, start a native operation, check its code with VerifyResponse and then hand
 * over to OperationTransaction. ConfirmCurrentOperation and CancelCurrentOperation close a
 * transaction using CurrentFiscalReceipt and CurrentDateTime, which VerifyUnfinishedOperation
 * fills from saved restore points.
 */
using Beltaro.OmniPOS.ClientTools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using ZXing;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public partial class Lanranix : OnlinePaymentBase
    {
        /// <summary>
        /// Runs the command loop until the native call returns something other than 10000, then
        /// reports that code through VerifyResponse. Returns true only when the final code is 0 and
        /// the last continueFlag is 0. A cancel or back answered on the last command therefore
        /// makes the result false, even if the library ended with 0. Results land in OperationData,
        /// BankPaymentsData and several properties, which ReadCard and BankOperation clear before
        /// calling.
        /// </summary>
        public bool OperationTransaction(ref OperationInfo operationInfo)
        {
            bool finished = false;

            // Counts the menu and data-request steps the user could go back through; the back
            // button is only offered when it is above 1.
            var backCounter = 0;
            int ret;
            int key = 0;
            int fieldType = 0;
            int minSize = 0;
            int maxSize = 0;
            // Passed to the native call as the buffer size and also the length every written
            // answer is padded or resized to.
            int bufferMaxSize = 32768;
            // Sent with the next call as the answer flag: 0 goes on, 1 asks to go back a step and
            // -1 cancels. It keeps its value until a command sets it again, so a cancel from
            // command 0 stays in force for the following calls.
            var continueFlag = 0;
            var readBuffer = new byte[bufferMaxSize];
            Array.Clear(readBuffer, 0, readBuffer.Length);
            string strToConvert;
            string bufferString = "";
            // Marks that the previous step was left with Back, so the step the library shows again
            // does not count as a new level in backCounter.
            var backButtonPressed = false;
            var startTime = DateTime.Now;
            OnClearDisplayMessage(this);
            do
            {
                // Each call both delivers the next command (key, fieldType, minSize, maxSize and
                // text in readBuffer) and hands over the answer left in readBuffer and
                // continueFlag by the previous iteration. 10000 means another command is waiting;
                // any other value ends the loop.
                ret = ContinuaFuncaoLanraNixInterativo(ref key, ref fieldType, ref minSize, ref maxSize, readBuffer, bufferMaxSize, continueFlag);
                if (ret != 10000)
                {
                    break;
                }

                if (key != 23)
                {
                    startTime = DateTime.Now;
                }

                // The whole buffer is decoded and cut at the first NUL, so "OK" followed by zeros
                // becomes "OK". A buffer with no NUL keeps all 32768 characters.
                strToConvert = System.Text.Encoding.ASCII.GetString(readBuffer, 0, readBuffer.Length);
                if (strToConvert.IndexOf("\0") >= 0)
                {
                    strToConvert = strToConvert.Substring(0, strToConvert.IndexOf("\0"));
                }

                // readBuffer is also what the next ContinuaFuncaoLanraNixInterativo call receives as
                // the answer. Clearing it here means a command that writes nothing answers with an
                // empty string rather than echoing the text just read.
                Array.Clear(readBuffer, 0, bufferMaxSize);

                // key selects the command. Cases that only show or store text leave readBuffer
                // empty. Cases 20 and 21 and the data requests write the answer the library reads
                // next.
                switch (key)
                {
                    case 0:
                        {
                            // Handlers may cancel the operation or replace the value before it is
                            // stored below.
                            var arg = new DataReceivedEventArgs { Command = key, FieldType = fieldType, Value = strToConvert };
                            OnDataReceived(this, arg);
                            if (arg.Cancel)
                            {
                                continueFlag = -1;
                            }

                            strToConvert = arg.Value;

                            // Field type 607 opens a new BankPaymentData entry, and fields 600 to
                            // 624 fill the most recent one, so they must arrive after their 607.
                            // Without one, the Count checks skip the entry, but the value is still
                            // kept in OperationData.
                            switch (fieldType)
                            {
                                case 950:
                                    AdministratorDocument = strToConvert;
                                    break;
                                case 951:
                                    CardFlag = strToConvert;
                                    break;
                                case 953:
                                    AdministratorCode = strToConvert;
                                    break;
                                case 1:
                                    // Keeps the third ';'-separated part: "a;b;c;d" gives "c",
                                    // while "a;b" gives an empty string.
                                    LastActiveServer = strToConvert.Split(';').Count() >= 3 ? strToConvert.Split(';')[2] : "";
                                    break;
                                case 607: // Número Inicial
                                    OperationData[fieldType] = strToConvert;
                                    // int.Parse throws on text that is not a whole number, and the
                                    // exception leaves the loop.
                                    BankPaymentsData.Add(new BankPaymentData { Index = int.Parse(strToConvert) });
                                    break;

                                case 600: // Vencimento (YYYYMMDD)
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        // ParseExact needs exactly eight digits in year, month,
                                        // day order and throws FormatException otherwise.
                                        BankPaymentsData.Last().Date = DateTime.ParseExact(strToConvert, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                                    }
                                    break;

                                case 601: // Valor do Documemto
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        // Amounts arrive in cents: "12345" becomes 123.45.
                                        // decimal.Parse uses the current culture.
                                        BankPaymentsData.Last().PayValue = decimal.Parse(strToConvert) / 100;
                                    }

                                    break;

                                case 602: // Valor original da conta sem desconto e sem juros/multas para pagamento adiantado dentro do desconto. SEM uso para Bradesco
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().OriginalValule = decimal.Parse(strToConvert) / 100;
                                    }

                                    break;

                                case 603: // Valor de Juros/Multas. SEM uso para pagamentos conta emitida pelo Bradesco
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().IncreaseValue = decimal.Parse(strToConvert) / 100;
                                    }

                                    break;

                                case 604: // Valor do desconto. SEM uso para pagamentos conta emitida pelo Bradesco
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().DiscountValue = decimal.Parse(strToConvert) / 100;
                                    }

                                    break;

                                case 605: // Data para ser colocada na contabilidade (DDMMYYYY)
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        // This field is day first (ddMMyyyy), unlike field 600.
                                        BankPaymentsData.Last().DateAccounting = DateTime.ParseExact(strToConvert, "ddMMyyyy", System.Globalization.CultureInfo.CurrentCulture);
                                    }

                                    break;

                                case 606: // Nome do pagamento
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().Name = strToConvert;
                                    }

                                    break;
                                case 611: // NSU Host pagamento
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().NSUBankPayment = strToConvert;
                                    }

                                    break;
                                case 612: // Comprovante custeado por cheque ou dinheiro
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().DoumentType = int.Parse(strToConvert);
                                    }

                                    break;
                                case 613: // Dados off-line utilizados na impressão do comprovante de depósito
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().CheckData = strToConvert;
                                    }

                                    break;
                                case 614: // Código NSU pagamento
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().NSUPayment = strToConvert;
                                    }

                                    break;
                                case 620: // NSU Host original
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().NSUOriginal = strToConvert;
                                    }

                                    break;
                                case 621: // NSU Host pagamento original
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().NSUBankPaymentOriginal = strToConvert;
                                    }

                                    break;
                                case 622:
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        // Also writes DiscountValue, so whichever of 604 and 622
                                        // arrives later sets the value kept in the entry.
                                        BankPaymentsData.Last().DiscountValue = decimal.Parse(strToConvert) / 100;
                                    }
                                    // Desconto concedido. Se campo 623 não presente, então é considerado por dentro do valor do campo 601
                                    break;
                                case 623: // Código rodapé. Use em conjunto com o campo 2010 – “Tipo de rodapé a imprimir”
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        BankPaymentsData.Last().FooterCode = strToConvert;
                                    }

                                    break;
                                case 624:
                                    OperationData[fieldType] = strToConvert;
                                    if (BankPaymentsData.Count > 0)
                                    {
                                        // The count passed to Right is Length - (IndexOf(':') +
                                        // 1): for "1:23456" that is 7 - 2 = 5, and with no colon
                                        // it is the full length, since IndexOf gives -1.
                                        BankPaymentsData.Last().Barcode = strToConvert.Right(strToConvert.Length - (strToConvert.IndexOf(':') + 1)); // Código de barras
                                    }

                                    break;
                                case 4249:
                                    OperationData[fieldType] = strToConvert; // Código de Inicialização do TEF
                                    break;
                                default:
                                    // Field type 0 sets finished, after which a status poll
                                    // (command 23) can no longer cancel. The value is still stored
                                    // below like any other field.
                                    if (fieldType == 0)
                                    {
                                        finished = true;
                                    }

                                    OperationData[fieldType] = strToConvert;
                                    break;
                            }

                            Array.Clear(readBuffer, 0, readBuffer.Length);
                        }

                        break;
                    case 1:
                        var displayMessageEventArgsOperator = new DisplayMessageEventArgs();
                        displayMessageEventArgsOperator.Destination = MessageDestination.Operator;
                        displayMessageEventArgsOperator.Message = strToConvert;
                        // NoStatus, set by ReadCardSilent, suppresses this display as well as the
                        // dialogs of commands 20 and 22.
                        if (!NoStatus)
                        {
                            OnDisplayMessage(this, displayMessageEventArgsOperator);
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 2:
                        var displayMessageEventArgsCustomer = new DisplayMessageEventArgs();
                        displayMessageEventArgsCustomer.Destination = MessageDestination.Customer;
                        displayMessageEventArgsCustomer.Message = strToConvert;
                        if (!NoStatus)
                        {
                            OnDisplayMessage(this, displayMessageEventArgsCustomer);
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 3:
                        var displayMessageEventArgsBoth = new DisplayMessageEventArgs();
                        displayMessageEventArgsBoth.Destination = MessageDestination.Both;
                        displayMessageEventArgsBoth.Message = strToConvert;
                        if (!NoStatus)
                        {
                            OnDisplayMessage(this, displayMessageEventArgsBoth);
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 4:
                        // Kept as the header of the next menu (command 21) until command 14 clears
                        // it.
                        bufferString = strToConvert;
                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 11:
                        // Commands 11, 12 and 13 each clear the display by sending an empty
                        // message to both destinations.
                        var displayMessageEventArgsErase = new DisplayMessageEventArgs();
                        displayMessageEventArgsErase.Destination = MessageDestination.Both;
                        displayMessageEventArgsErase.Message = "";
                        if (!NoStatus)
                        {
                            OnDisplayMessage(this, displayMessageEventArgsErase);
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 12:
                        var displayMessageEventArgsErase12 = new DisplayMessageEventArgs();
                        displayMessageEventArgsErase12.Destination = MessageDestination.Both;
                        displayMessageEventArgsErase12.Message = "";
                        if (!NoStatus)
                        {
                            OnDisplayMessage(this, displayMessageEventArgsErase12);
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 13:
                        var displayMessageEventArgsErase13 = new DisplayMessageEventArgs();
                        displayMessageEventArgsErase13.Destination = MessageDestination.Both;
                        displayMessageEventArgsErase13.Message = "";
                        if (!NoStatus)
                        {
                            OnDisplayMessage(this, displayMessageEventArgsErase13);
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 14:
                        bufferString = "";
                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 20:
                        // With NoStatus, no question is asked and the cleared buffer goes back as
                        // an empty answer, with continueFlag left as it was.
                        if (NoStatus)
                        {
                            break;
                        }

                        var informationArgs = new ConfirmInfoEventArgs
                        {
                            Title = "Atenção",
                            Buttons = MessageWindowButton.YesNo,
                            Image = MessageWindowImage.Question,
                            DefaultButton = MessageWindowDefaultButton.Default,
                            Message = strToConvert
                        };

                        OnConfirmInformation(this, informationArgs);
                        // Yes answers "0" and any other return answers "1". PadRight binds only to
                        // the "1" literal, but Array.Resize brings either answer to 32768 bytes,
                        // filling with zeros.
                        readBuffer = Encoding.ASCII.GetBytes(informationArgs.Return == MessageWindowReturn.Yes ? "0" : "1".PadRight(bufferMaxSize, (char)0));
                        Array.Resize(ref readBuffer, bufferMaxSize);
                        continueFlag = 0;
                        break;
                    case 21:
                        OnClearDisplayMessage(this);

                        var displayMenuArgsDisplayMenu = new DisplayMenuEventArgs();
                        // A menu reached by going back keeps the current level; any other menu
                        // adds one. For the first menu, 0 becomes 1 and no back button is shown; a
                        // second step makes it 2.
                        if (!backButtonPressed)
                        {
                            backCounter++;
                        }

                        backButtonPressed = false;
                        // Options arrive as "code:text" entries: "1:Opção A;2:Opção B;" gives {1:
                        // "Opção A", 2: "Opção B"}. A repeated code keeps its last text. An entry
                        // with no colon makes Substring throw, and a non-numeric code makes
                        // Convert.ToInt32 throw.
                        var strSplit = strToConvert.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        var dictionary = new Dictionary<int, string>(strSplit.Length);
                        foreach (var str in strSplit)
                        {
                            dictionary[Convert.ToInt32(str.Substring(0, str.IndexOf(':')))] = str.Substring(str.IndexOf(':') + 1, str.Length - (str.IndexOf(':') + 1));
                        }

                        displayMenuArgsDisplayMenu.Header = bufferString;
                        displayMenuArgsDisplayMenu.Options = dictionary;
                        displayMenuArgsDisplayMenu.ClientVersion = ClientVersion;
                        while (true)
                        {
                            displayMenuArgsDisplayMenu.BackButton = backCounter > 1;
                            // OnDefaultMenu can pick an option without showing anything. When
                            // Value is still 0 after it, the menu is shown through OnDisplayMenu.
                            OnDefaultMenu(this, displayMenuArgsDisplayMenu);
                            if (displayMenuArgsDisplayMenu.Value == 0)
                            {
                                //Exibir Menu Padrão da Aplicação
                                OnDisplayMenu(this, displayMenuArgsDisplayMenu);
                            }

                            if (displayMenuArgsDisplayMenu.Cancel)
                            {
                                continueFlag = -1;
                                break;
                            }

                            // Back at level 1: backCounter drops to 0, is set back to 1, and the
                            // same menu is shown again without calling the library. From level 2
                            // it drops to 1, continueFlag 1 asks the library for the previous
                            // step, and backButtonPressed keeps that step from counting again.
                            if (displayMenuArgsDisplayMenu.Back)
                            {
                                backCounter--;
                                if (backCounter == 0)
                                {
                                    displayMenuArgsDisplayMenu.Back = false;
                                    backCounter = 1;
                                    continue;
                                }

                                continueFlag = 1;
                                backButtonPressed = true;
                            }
                            else
                            {
                                continueFlag = 0;
                                OperationData[fieldType] = displayMenuArgsDisplayMenu.Value.ToString();
                                // The chosen code is stored under the menu's field type and sent
                                // back as ASCII digits followed by NULs; option 3 sends "3".
                                readBuffer = System.Text.Encoding.ASCII.GetBytes(displayMenuArgsDisplayMenu.Value.ToString()
                                                                                                              .PadRight(bufferMaxSize, (char)0));
                                Array.Resize(ref readBuffer, bufferMaxSize);
                            }

                            break;
                        }

                        break;
                    case 22:
                        if (!NoStatus)
                        {
                            var informationArgsD = new ConfirmInfoEventArgs
                            {
                                Title = "Atenção",
                                Buttons = MessageWindowButton.OK,
                                Image = MessageWindowImage.Information,
                                Message = strToConvert
                            };

                            OnConfirmInformation(this, informationArgsD);
                            continueFlag = 0;
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 23:
                        // A status poll in which handlers can report Cancel or Timeout. Once field
                        // type 0 has been seen (finished), such reports no longer set the cancel
                        // flag.
                        var captureArgs = new CollectStatusEventArgs();
                        var endTime = DateTime.Now;
                        var ellapsedTime = endTime.Subtract(startTime);
                        var totalTime = ellapsedTime.TotalSeconds;
                        OnCollectStatus(this, captureArgs);

                        if (!finished && (captureArgs.Cancel || captureArgs.Timeout))
                        {
                            continueFlag = -1;
                        }

                        Array.Clear(readBuffer, 0, readBuffer.Length);
                        break;
                    case 30:
                    case 31:
                    case 34:
                    case 35:
                        if (!backButtonPressed)
                        {
                            backCounter++;
                        }

                        var requestDataArgsRequestData = new RequestDataEventArgs();
                        // These field types are always requested as type "D", whatever the
                        // command.
                        var fieldTypeD = new[] { 140, 141, 506, 515, 527, 529, 568, 575, 600, 605, 641, 642, 1029, 1051, 1133, 2017 };
                        requestDataArgsRequestData.OperationType = OperationType;
                        requestDataArgsRequestData.Field = fieldType;
                        if (fieldTypeD.Contains(fieldType))
                        {
                            requestDataArgsRequestData.Type = "D";
                        }
                        else
                        {
                            // Otherwise the type letter comes from the command: 35 gives "B", 34
                            // gives "N" and 31 gives "X". 30 takes the FieldType table entry for
                            // the field, or "C" when it has none.
                            requestDataArgsRequestData.Type = key == 35 ? "B" :
                                                              key == 34 ? "N" :
                                                              key == 31 ? "X" :
                                                              key == 30 ? FieldType.ContainsKey(fieldType) ? FieldType[fieldType].Type : "C" : "C";
                        }

                        requestDataArgsRequestData.Precision = !FieldType.ContainsKey(fieldType) ? 0 : FieldType[fieldType].Precision;
                        requestDataArgsRequestData.MinLength = minSize;
                        requestDataArgsRequestData.MaxLength = maxSize;
                        requestDataArgsRequestData.Message = strToConvert;
                        requestDataArgsRequestData.ClientVersion = ClientVersion;
                        requestDataArgsRequestData.IsPassword = fieldType == 500;
                        requestDataArgsRequestData.Back = false;
                        var docType = -1;
                        // For field 502, the document type is read from the answer already stored
                        // for 501. It stays -1 when that is absent, and int.TryParse makes it 0
                        // when the stored text is not a number.
                        if (fieldType == 502 && OperationData.ContainsKey(501))
                        {
                            int.TryParse(OperationData[501], out docType);
                        }

                        requestDataArgsRequestData.DocumentType = docType;
                        // OnDefaultValue may fill Value or set SkipRequest before anything is
                        // shown.
                        OnDefaultValue(this, requestDataArgsRequestData);

                        continueFlag = 0;
                        // Only when no default was supplied are the fields below filled from
                        // operationInfo for cancellations and bank payments. The prompt is still
                        // raised afterwards, with the value already in place.
                        if (string.IsNullOrWhiteSpace(requestDataArgsRequestData.Value) &&
                            !requestDataArgsRequestData.SkipRequest)
                        {
                            //Tipo de transação
                            if (operationInfo.OperationType.InList(OnlinePaymentType.Cancel, OnlinePaymentType.BankPayment))
                            {
                                switch (fieldType)
                                {
                                    case 146: //Preencher o valor da transação na hora do cancelamento
                                    case 147: //Preencher o valor da transação na hora do cancelamento da carteira
                                        // Amount in cents, with the cast truncating: 12.34 becomes
                                        // "1234".
                                        requestDataArgsRequestData.Value = ((int)(operationInfo.ValorTotal * 100)).ToString();
                                        requestDataArgsRequestData.SkipRequest = false;
                                        break;
                                    case 515: //Preencher data original automaticamente no cancelamento
                                        requestDataArgsRequestData.Value = operationInfo.DataHoraOperacao.ToString("ddMMyyyy");
                                        requestDataArgsRequestData.DateFormat = "ddMMyyyy";
                                        requestDataArgsRequestData.Type = "D";
                                        requestDataArgsRequestData.SkipRequest = false;
                                        break;
                                    case 516: //Preencher NSU original automaticamente no cancelamento
                                        requestDataArgsRequestData.Value = operationInfo.Nsu;
                                        requestDataArgsRequestData.SkipRequest = false;
                                        break;
                                }
                            }
                        }

                        var forceBack = false;
                        while (true)
                        {
                            // With SkipRequest set, the default value goes straight to the checks
                            // below without OnRequestData.
                            if (!requestDataArgsRequestData.SkipRequest)
                            {
                                OnRequestData(this, requestDataArgsRequestData);
                            }

                            if (fieldType == 517)
                            {
                                // Field 517 values get a prefix from the read flags: "0:" when
                                // CheckFirstLine is set, else "1:" when CMC7Read is set, else
                                // "2:".
                                requestDataArgsRequestData.Value = (requestDataArgsRequestData.CheckFirstLine ? "0" : requestDataArgsRequestData.CMC7Read ? "1" : "2") + ":" + requestDataArgsRequestData.Value;
                            }

                            // A cancelled request sends -1 with the buffer left empty by the clear
                            // at the top of the loop.
                            if (requestDataArgsRequestData.Cancel)
                            {
                                continueFlag = -1;
                            }
                            else if (requestDataArgsRequestData.Back)
                            {
                                // Same back rule as the menu, except that at level 1 the request
                                // is not repeated here. forceBack leaves this loop, and the outer
                                // continue goes straight to the next native call with continueFlag
                                // 0 and an empty answer, skipping the Escape check.
                                backCounter--;
                                if (backCounter == 0)
                                {
                                    requestDataArgsRequestData.Back = false;
                                    backCounter = 1;
                                    forceBack = true;
                                    break;
                                }

                                continueFlag = 1;
                                backButtonPressed = true;
                            }
                            else
                            {
                                continueFlag = 0;
                                // The entered value goes through OnDataReceived, where a handler
                                // can replace it, cancel, or go back. A handler can also set
                                // KeepInTrasaction to run the request again, with the replaced
                                // value as the starting value.
                                var argsDataReceived = new DataReceivedEventArgs { Command = key, FieldType = fieldType, Value = requestDataArgsRequestData.Value };
                                OnDataReceived(this, argsDataReceived);

                                if (argsDataReceived.KeepInTrasaction)
                                {
                                    requestDataArgsRequestData.Value = argsDataReceived.Value;
                                    continue;
                                }

                                // On Cancel, or Back above level 1, the value below is still
                                // stored and written to the buffer, so the library receives it
                                // together with continueFlag -1 or 1.
                                if (argsDataReceived.Cancel)
                                {
                                    continueFlag = -1;
                                }
                                else if (argsDataReceived.Back)
                                {
                                    backCounter--;
                                    if (backCounter == 0)
                                    {
                                        requestDataArgsRequestData.Back = false;
                                        backCounter = 1;
                                        forceBack = true;
                                        break;
                                    }

                                    continueFlag = 1;
                                    backButtonPressed = true;
                                }

                                requestDataArgsRequestData.Value = argsDataReceived.Value;

                                // Stored under the requested field type and sent back as ASCII,
                                // padded with NULs to the full buffer size.
                                OperationData[fieldType] = requestDataArgsRequestData.Value;
                                readBuffer = Encoding.ASCII.GetBytes(requestDataArgsRequestData.Value
                                                                                                .PadRight(bufferMaxSize, (char)0));

                                Array.Resize(ref readBuffer, bufferMaxSize);
                            }

                            break;
                        }

                        if (forceBack)
                        {
                            continue;
                        }

                        break;
                    case 50:
                        OperationData[fieldType] = strToConvert;
                        // The title comes from OperationData[107], which must already have been
                        // received; without it the indexer throws KeyNotFoundException.
                        OnDisplayQRCode(this, new DisplayQRCodeEventArgs { qrCodeImage = strToConvert, Title = OperationData[107].TrimStart().TrimEnd() });
                        break;
                    case 51:
                        OnDisplayQRCodeClose(this, new DisplayQRCodeEventArgs());
                        break;
                    default:
                        break;
                }

                // EscapePressed is an application-wide flag checked after every command. When it
                // is set, any QR code is closed and the next call carries a cancel.
                if ((bool)Application.Current.GetPropertyValue("EscapePressed"))
                {
                    OnDisplayQRCodeClose(this, new DisplayQRCodeEventArgs());
                    continueFlag = -1;
                }
            }
            while (ret == 10000);

            // Cleared here so that a press during this operation does not cancel the next one.
            Application.Current.SetPropertyValue("EscapePressed", false);

            // Shows the final code to the user when it is an error. The result of this call is not
            // used, because the return below tests ret directly.
            VerifyResponse(ret, false);
            return ((ret == 0) && (continueFlag == 0));
        }

        /// <summary>
        /// Turns a native return code into LastError and, unless ignoreError is set, an
        /// OnDisplayError warning. 0 and 10000 return true and leave LastError untouched; every
        /// other code returns false.
        /// </summary>
        public bool VerifyResponse(int Return, bool ignoreError = false)
        {
            // Positive codes other than 10000 are denials by the authorizer. Negative codes are
            // shown as positive numbers, so -5 gives "5 - Sem comunicação com o LanraNix."
            if (Return > 0 && Return != 10000)
            {
                this.LastError = Return.ToString() + " - Negada pelo autorizador.";
            }
            else
            {
                switch (Return)
                {
                    case 0:
                    case 10000:
                        return true;
                    case -1:
                        this.LastError = (Return * -1) + " - Módulo não inicializado.";
                        break;
                    case -2:
                        this.LastError = (Return * -1) + " - Operação cancelada pelo operador.";
                        break;
                    case -3:
                        this.LastError = (Return * -1) + " - Fornecida uma modalidade inválida.";
                        break;
                    case -4:
                        this.LastError = (Return * -1) + " - Falta de memória para rodar a função.";
                        break;
                    case -5:
                        this.LastError = (Return * -1) + " - Sem comunicação com o LanraNix.";
                        break;
                    case -6:
                        this.LastError = (Return * -1) + " - Operação cancelada pelo usuário.";
                        break;
                    case -40:
                        this.LastError = (Return * -1) + " - Transação negada pelo LanraNix.";
                        break;
                    // This message carries no number prefix.
                    case -1000000000:
                        this.LastError = "Tempo de espera excedido.";
                        break;
                    default:
                        // Any other negative code reads as an internal error: -7 gives "7 - Erro
                        // interno da rotina."
                        this.LastError = (Return * -1) + " - Erro interno da rotina.";
                        break;
                }
            }

            if (!ignoreError)
            {
                var displayErrorArgs = new DisplayErrorEventArgs();
                displayErrorArgs.Message = LastError;
                displayErrorArgs.Title = "Atenção";
                displayErrorArgs.Image = MessageWindowImage.Warning;
                OnDisplayError(this, displayErrorArgs);
            }

            return false;
        }

        /// <summary>
        /// Confirms the pending transaction (first argument 1) identified by CurrentFiscalReceipt
        /// and CurrentDateTime, with the date as yyyyMMdd and the time as HHmm. The native return
        /// value is not checked, so the method returns true in every case.
        /// </summary>
        public override bool ConfirmCurrentOperation(bool clearRestorePoint = true)
        {
            var date = CurrentDateTime.ToString("yyyyMMdd");
            var time = CurrentDateTime.ToString("HHmm");
            FinalizaTransacaoLanraNixInterativo(1, CurrentFiscalReceipt, date, time);

            if (clearRestorePoint)
            {
                ClearRestorePoint();
            }

            return true;
        }

        /// <summary>
        /// Undoes the pending transaction (first argument 0) with the same receipt number and date,
        /// but the time here is HHmmss. Optionally drops the restore point and tells the operator
        /// to keep the receipt. Returns true in every case.
        /// </summary>
        public override bool CancelCurrentOperation(string fileName = null, bool clearRestorePoint = true, bool displayCancelMessage = true)
        {
            var date = CurrentDateTime.ToString("yyyyMMdd");
            var time = CurrentDateTime.ToString("HHmmss");
            FinalizaTransacaoLanraNixInterativo(0, CurrentFiscalReceipt, date, time);

            if (clearRestorePoint)
            {
                ClearRestorePoint();
            }

            if (displayCancelMessage)
            {
                this.OnDisplayError(this, new DisplayErrorEventArgs { Message = "Transação não foi efetuada. Favor reter o cupom." });
            }

            return true;
        }

        /// <summary>
        /// Runs StartOperation with the given operation info and removes the restore point only
        /// when that succeeds.
        /// </summary>
        public override bool CancelOperation(ref OperationInfo operationInfo)
        {
            if (!StartOperation(ref operationInfo))
            {
                return false;
            }

            ClearRestorePoint();

            return true;
        }

        public bool CancelPrepaidCharge(string data)
        {
            return true;
        }

        /// <summary>
        /// Finishes transactions left pending in the restore points, which are read from the values
        /// enumerated under "OnlinePaymentsRestorePoint". Finding none returns true; a read failure
        /// is shown and returns false.
        /// </summary>
        public bool VerifyUnfinishedOperation(bool confirmUnfinishedOperations)
        {
            var listPendingTransactions = new List<PendingTransaction>();
            var displayMessageArgs = new DisplayMessageEventArgs();
            var displayErrorArgs = new DisplayErrorEventArgs();
            int counter;
            string nsu;
            string message;
            try
            {
                foreach (var key in RegistryTools.CurrentUserEnumValues("OnlinePaymentsRestorePoint"))
                {
                    var pendingTrans = new PendingTransaction();
                    pendingTrans.LoadRestorePoint(key);
                    listPendingTransactions.Add(pendingTrans);
                }

                if (listPendingTransactions.Count == 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                displayErrorArgs = new DisplayErrorEventArgs
                {
                    Message = $"Não foi possível recuperar os dados de desfazimento: {ex.GetCompleteExceptionMessage()}"
                };
                OnDisplayError(this, displayErrorArgs);
                return false;
            }

            counter = 0;
            nsu = "";
            string sNSU = "";
            // Pending entries are sorted by NSUHost as strings. The first one in that order
            // supplies the receipt number and date used by the single confirm or cancel below.
            // Every NSU is listed, one per line, for the message.
            foreach (var pendingTransaction in listPendingTransactions.OrderBy(it => it.NSUHost))
            {
                sNSU = pendingTransaction.NSUHost;
                nsu += (nsu.IsNullOrEmpty() ? "" : "\n") + "NSU: " + sNSU;
                if (counter == 0)
                {
                    CurrentFiscalReceipt = pendingTransaction.FiscalNumber;
                    CurrentDateTime = pendingTransaction.DateTime;
                }

                counter++;
            }

            displayMessageArgs.Message = "Configurando LanraNix. Aguarde...";
            this.OnDisplayMessage(this, displayMessageArgs);

            // Only one confirm or cancel call is made, however many entries were found, and the
            // restore points are cleared afterwards in either case.
            if (confirmUnfinishedOperations)
            {
                ConfirmCurrentOperation();
            }
            else
            {
                CancelCurrentOperation();
            }

            ClearRestorePoint();

            if (confirmUnfinishedOperations)
            {
                // Only a confirmation shows the NSU list, worded for one or several transactions;
                // a cancellation relies on CancelCurrentOperation's own message.
                OnDisplayError(this, new DisplayErrorEventArgs { Message = $"{(listPendingTransactions.Count == 1 ? "Última transação TEF foi efetuada. Favor reimprimir o cupom" : "Últimas transações TEF foram efetuadas. Favor reimprimir os cupons")}.\nCaso Cielo utilizar apenas 6 últimos dígitos.\n\n{nsu}" });
            }

            return true;
        }

        /// <summary>
        /// Reads a card through the interactive command loop. OperationData and BankPaymentsData
        /// are reset first because OperationTransaction writes into them. Tracks 1 and 2 come from
        /// field types 150 and 151 and are empty when not received. The Administration type keeps
        /// the cancellation and bank-payment defaults out of the data requests.
        /// </summary>
        public bool ReadCard(string strMessage, out string strTrack1, out string strTrack2)
        {
            OperationData = new Dictionary<int, string>();
            BankPaymentsData = new List<BankPaymentData>();
            strTrack1 = "";
            strTrack2 = "";
            var t = LeCartaoInterativo(strMessage);

            if (!VerifyResponse(t))
            {
                return false;
            }

            OperationInfo oInfo = new OperationInfo();
            oInfo.OperationType = OnlinePaymentType.Administration;

            if (!OperationTransaction(ref oInfo))
            {
                return false;
            }

            strTrack1 = OperationData.ContainsKey(150) ? OperationData[150] : "";
            strTrack2 = OperationData.ContainsKey(151) ? OperationData[151] : "";

            return true;
        }

        /// <summary>
        /// Same as ReadCard but with NoStatus set, so displays and the yes/no and information
        /// dialogs are not raised. The flag is turned off again once ReadCard returns.
        /// </summary>
        public bool ReadCardSilent(string strMessage, out string strTrack1, out string strTrack2)
        {
            NoStatus = true;
            var ret = ReadCard(strMessage, out strTrack1, out strTrack2);
            NoStatus = false;
            return ret;
        }

        /// <summary>
        /// Starts a bank-correspondent operation stamped with the current time, runs the command
        /// loop and then saves a restore point with CreateRestorePoint(0). Any failing step returns
        /// false.
        /// </summary>
        public bool BankOperation(ref OperationInfo operationInfo)
        {
            OperationData = new Dictionary<int, string>();
            BankPaymentsData = new List<BankPaymentData>();
            CurrentDateTime = DateTime.Now;
            var date = CurrentDateTime.ToString("yyyyMMdd");
            var time = CurrentDateTime.ToString("HHmm");
            var additionalParameter = "";
            // AdditionalRestrictions is used once: it goes into this request and is then cleared.
            // The text is wrapped in brackets, so an empty value still sends "[]".
            if (!string.IsNullOrWhiteSpace(AdditionalRestrictions))
            {
                additionalParameter += AdditionalRestrictions;
                AdditionalRestrictions = "";
            }

            additionalParameter = "[" + additionalParameter + "]";

            // When this flag is set, a TipoTratamento block is appended after the brackets.
            if (CieloPremia)
            {
                additionalParameter += "{TipoTratamento=4;}";
            }

            var t = CorrespondenteBancarioLanraNixInterativo(CurrentFiscalReceipt, date, time, "", additionalParameter);

            if (!VerifyResponse(t))
            {
                return false;
            }

            if (!OperationTransaction(ref operationInfo))
            {
                return false;
            }

            var dt = DateTime.Now;

            if (!CreateRestorePoint(0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts an administrative operation with a fresh OperationInfo through StartOperation.
        /// </summary>
        public bool Administration()
        {
            OperationInfo oInfo = new OperationInfo();
            oInfo.OperationType = OnlinePaymentType.Administration;
            return StartOperation(ref oInfo);
        }

        /// <summary>
        /// Asks the PIN pad for typed data. The request is "01", then min and max as two digits
        /// each, then the message padded to 32 characters and the confirmation to 16. minSize 4 and
        /// maxSize 8 give "010408" followed by the texts. PadRight does not shorten longer texts.
        /// </summary>
        public override string RequestPinPadData(string message, string confirmation, int minSize, int maxSize)
        {
            byte[] bufferRetornoComandoDireto = new byte[256];
            int Ret;

            string sAccessKey = "<PINPAD_ACCESS_KEY>";
            string identifier = "<PINPAD_IDENTIFIER>";
            string sDado = "";
            sDado = string.Format("01{0:00}{1:00}{2}{3}", minSize, maxSize, message.PadRight(32), confirmation.PadRight(16));
            // Above 11, a fixed request with two entries replaces the built one, so minSize,
            // message and confirmation are not used.
            if (maxSize > 11)
            {
                sDado = "020808CNPJ 8 DIGITOS                  CONFIRMA 8?     |xx.xxx.xxx      0606CNPJ 6 DIGITOS                  CONFIRMA 6?     |xxxx-xx         ";
            }

            Ret = ObtemDadoPinPadDiretoEx(sAccessKey, identifier, sDado, bufferRetornoComandoDireto);

            var data = Encoding.Default.GetString(bufferRetornoComandoDireto);

            // A non-zero code returns an empty string without calling VerifyResponse, so no error
            // is shown.
            if (Ret != 0)
            {
                return "";
            }

            // The reply holds a two-digit length at positions 2-3 and the value from position 4:
            // "xx05ABCDE" gives "ABCDE". The cut here is 12 but 11 above, so maxSize 12 sends the
            // two-entry request and reads only the first value.
            if (maxSize <= 12)
            {
                return data.Substring(4, int.Parse(data.Substring(2, 2)));
            }

            // The second value's length sits at positions 12-13 and its text at 14. These
            // positions hold when the first value is 8 characters long (4 + 8 = 12). Both values
            // are joined into one string.
            return data.Substring(4, int.Parse(data.Substring(2, 2))) + data.Substring(14, int.Parse(data.Substring(12, 2)));
        }

        /// <summary>
        /// Shows a yes/no question on the PIN pad. A 0 from LeSimNaoPinPad gives false, and any
        /// other code, negative ones included, gives true.
        /// </summary>
        public override bool RequestPinPadConfirmation(string message)
        {
            int Ret;
            Ret = LeSimNaoPinPad(message);
            if (Ret == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a PIN from the pad in three native steps: get a key, read the entry with it, then
        /// get the customer value. Each step's status is checked, and a failure returns an empty
        /// string.
        /// </summary>
        public override string RequestPinpadPassword()
        {
            int resultCameFromGeneratingKey;
            string track;
            string pinBlock;
            byte[] keyGenerated = new byte[64];

            track = "0087900000000000=";
            pinBlock = "<KEY_SECRET>";
            byte[] keyReturn = new byte[2];
            resultCameFromGeneratingKey = SEObtemChaveSeguranca(keyGenerated, track, pinBlock, keyReturn);

            // keyReturn is a two-byte status decoded as text, and anything other than 0 stops
            // here. int.Parse throws when those bytes are not digits.
            if (int.Parse(Encoding.Default.GetString(keyReturn)) != 0)
            {
                return "";
            }

            byte[] comandoDireto = new byte[20];
            byte[] buffer = new byte[50];
            byte[] digit = new byte[2];
            int resultCameFromDirectCommand;

            resultCameFromDirectCommand = LeSenhaDireto(Encoding.Default.GetString(keyGenerated), comandoDireto);

            // -43 returns empty without any message; other failures go through VerifyResponse,
            // which shows the error. The decoded key string carries all 64 bytes, trailing NULs
            // included.
            if (resultCameFromDirectCommand == -43)
            {
                return "";
            }

            if (!VerifyResponse(resultCameFromDirectCommand))
            {
                return "";
            }

            SEObtemSenhaClienteDireto(buffer, Encoding.Default.GetString(comandoDireto), Encoding.Default.GetString(keyGenerated), pinBlock, digit);

            // digit is a two-character status; anything other than 0 ends with an empty string.
            if ((int.Parse(Encoding.Default.GetString(digit))) != 0)
            {
                return "";
            }

            string temp2 = Encoding.Default.GetString(buffer);
            // The value has a two-character length prefix: "04abcd" gives "abcd", which is then
            // trimmed.
            temp2 = temp2.Substring(2, int.Parse(temp2.Left(2))).Trim();

            return temp2;
        }
    }
}
