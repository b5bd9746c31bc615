namespace Beltaro.OmniPOS.OnlinePayment
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Classe que inicia os procedimentos de pagamento via TEF
    /// </summary>
    public partial class Lanranix : OnlinePaymentBase
    {
        #region TEF metodos chamados direto pela DLL
        /// <summary>
        /// Método que configura o servidor, terminal, codigo estabelecimento e outras configurações do TEF
        /// </summary>
        /// <param name="LanraNixAddress">Endereço do servidor</param>
        /// <param name="StoreId">Codigo do estabelecimento</param>
        /// <param name="TerminalId">Codigo do terminal</param>
        /// <param name="Reserved">Reservado</param>
        /// <param name="AdditionalParameter">Parametros adicionais de configuração, dependendo do TEF</param>
        /// <returns>Success = 0</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "ConfiguraIntLanraNixInterativoEx")]
        public static extern int ConfiguraIntLanraNixInterativoEx(string LanraNixAddress, string StoreId, string TerminalId, int Reserved, string AdditionalParameter);

        /// <summary>
        /// Método que inicia uma nova função do lanranix
        /// </summary>
        /// <param name="Operation">Operacao a ser executada</param>
        /// <param name="Value">Valor da transacao no formato CCCCCCCCDD onde:
        /// CCCCCCCC = "Parte inteira do valor da transacao (alinhado a direita e preenchido com zeros a esquerda)
        /// DD = Parte decimal do valor da transacao (sempre com dois zeros pois o valor eh inteiro)
        /// Exemplo: R$1,00 "0000000100"
        /// </param>
        /// <param name="FiscalNumber">Número em forma de texto, que identifica o cupom fiscal. É obrigatório para as transações de Cartão.
        /// A aplicação é responsável pela emissão de Cupons distintos.</param>
        /// <param name="FiscalDate">Data fiscal da transacao no formato AAAAMMDD
        /// AAAA = ano
        /// MM = mês
        /// DD = dia
        /// </param>
        /// <param name="FiscalTime">"Horário no formato HHMMSS onde:
        /// HH = Hora (usar formato 0-23)
        /// MM = Minutos
        /// SS = Segundos
        /// </param>
        /// <param name="Operator">Codigo do Operador para registro em Log (opcional)</param>
        /// <param name="AdditionalParameter">Parametros adicionais de configuração, dependendo do TEF</param>
        /// <returns>Success = 10000</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "IniciaFuncaoLanraNixInterativo")]
        public static extern int IniciaFuncaoLanraNixInterativo(int Operation, string Value, string FiscalNumber, string FiscalDate, string FiscalTime, string Operator, string AdditionalParameter);

        /// <summary>
        /// Método que inicia uma nova função do lanranix, utilizado quando o terminal é de auto atendimento
        /// </summary>
        /// <param name="Operation">Operacao a ser executada</param>
        /// <param name="Value">Valor da transacao no formato CCCCCCCCDD onde:
        /// CCCCCCCC = "Parte inteira do valor da transacao (alinhado a direita e preenchido com zeros a esquerda)
        /// DD = Parte decimal do valor da transacao (sempre com dois zeros pois o valor eh inteiro)
        /// Exemplo: R$1,00 "0000000100"
        /// </param>
        /// <param name="FiscalNumber">Número em forma de texto, que identifica o cupom fiscal. É obrigatório para as transações de Cartão.
        /// A aplicação é responsável pela emissão de Cupons distintos.</param>
        /// <param name="FiscalDate">Data fiscal da transacao no formato AAAAMMDD
        /// AAAA = ano
        /// MM = mês
        /// DD = dia
        /// </param>
        /// <param name="FiscalTime">"Horário no formato HHMMSS onde:
        /// HH = Hora (usar formato 0-23)
        /// MM = Minutos
        /// SS = Segundos
        /// </param>
        /// <param name="Operator">Codigo do Operador para registro em Log (opcional)</param>
        /// <param name="AdditionalParameter">Parametros adicionais de configuração, dependendo do TEF</param>
        /// <param name="Products">Parametro exclusivo da função IniciaFuncaoAALanraNixInterativo: esta string deve ser preenchida com os produtos que serão vendidos on-line.
        /// Essa função é fundamental para o LanraNix definir o valor e o percentual de desconto para os produtos vendidos via pagamento com cartão de débito onde o desconto é efetivado no ato da transação.
        /// Obs.: para informações quanto ao preenchimento desse parâmetro, procure o setor de desenvolvimento do LanraNix ou o responsável pelo desenvolvimento da implantação.
        /// </param>
        /// <returns>Success = 10000</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "IniciaFuncaoAALanraNixInterativo")]
        public static extern int IniciaFuncaoAALanraNixInterativo(int Operation, string Value, string FiscalNumber, string FiscalDate, string FiscalTime, string Operator, string AdditionalParameter, string Products);

        /// <summary>
        /// Método que continua uma função  interativa do lanranix
        /// </summary>
        /// <param name="Command">Referência ao campo que retornará o comando a ser executado.</param>
        /// <param name="FieldType">Referência ao campo que retornará o código do tipo do campo.</param>
        /// <param name="MinimumSize">Referência ao campo que retornará o tamanho mínimo de resposta para o campo.</param>
        /// <param name="MaximumSize">Referência ao campo que retornará o tamanho máximo de resposta para o campo.</param>
        /// <param name="Buffer">buffer com os caracteres digitados ou recebidos pela interface.</param>
        /// <param name="BufferSize">Tamanho do campo de entrada Buffer.</param>
        /// <param name="Continue">Campo que indica se deve continuar o fluxo zero, ou retornar session</param>
        /// <returns>EndOfSession = 0</returns>
        /// <remarks>
        /// O campo Buffer recebe como entrada os caracteres digitados ou recebidos pelo operador. 
        /// Este campo é passagem obrigatória em qualquer chamada, ou seja, mesmo nas chamadas em que não há chamada de campo CHAMA PROGRAMA, deve-se preencher este campo com zero ascii. 
        /// Isso se deve ao fato da função ser compatível com o ambiente server, significando que a mesma deve ser chamada várias vezes seguidas até o fim da função e, desta forma ela não 
        /// tem condição de determinar corretamente se este é o primeiro parâmetro lido ou não 
        /// </remarks>
        [DllImport("CliLanraNix32i", EntryPoint = "ContinuaFuncaoLanraNixInterativo")]
        public static extern int ContinuaFuncaoLanraNixInterativo(ref int Command, ref int FieldType, ref int MinimumSize, ref int MaximumSize, [MarshalAs(UnmanagedType.LPArray)] byte[] Buffer, int BufferSize, int Continue);

        /// <summary>
        /// Método que valida codigo de barras
        /// </summary>
        /// <param name="Data">informação do código a ser validado</param>
        /// <param name="Type">Certa, mas sem identificação da rede = -1
        /// Certa e deve ser entrado o codigo de segurança = 1
        /// Certa e o segundo campo é da data de vencimento = 2
        /// Certa e o segundo campo é o valor = 3
        /// Certa e os campos tem dv próprio = 4
        /// Certa e os campos não são válidos = 100
        /// </param>
        /// <returns>Success = 1</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "ValidaCampoCodigoEmBarras")]
        public static extern int ValidaCampoCodigoEmBarras(string Data, ref short Type);

        /// <summary>
        /// Método que verifica se o pinpad existe e está configurado
        /// </summary>
        /// <returns>SEM_PROBLEMAS = 1</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "VerificaPresencaPinPad")]
        public static extern int VerificaPresencaPinPad();

        /// <summary>
        /// Método que escreve uma mensagem permanente no pinpad
        /// </summary>
        /// <param name="Message">Mensagem a ser exibida</param>
        /// <returns>SEM_PROBLEMAS = 0</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "EscreveMensagemPermanentePinPad")]
        public static extern int EscreveMensagemPermanentePinPad(string Message);
        #endregion

        #region TEF Metodos escondidos
        /// <summary>
        /// Método capaz de verificar o servidor (funcionamento).
        /// </summary>
        private bool CheckServer(bool ignoreError = false)
        {
            this.CurrentDateTime = DateTime.Now;
            string fiscalDate = this.CurrentDateTime.ToString("yyyyMMdd"),
                   fiscalTime = this.CurrentDateTime.ToString("HHmm");
            DisplayMessageEventArgs displayMessage = new DisplayMessageEventArgs
            {
                Title = "TEF",
                Message = "Verificando o servidor do LanraNix. Aguarde..."
            };

            this.OnDisplayMessage(this, displayMessage);

            int returnLanraNix = Lanranix.IniciaFuncaoLanraNixInterativo(111, "", this.CurrentFiscalReceipt, fiscalDate, fiscalTime, "", "");
            // This args object is raised again later with the empty text to clear the display.
            displayMessage.Message = "";
            if (!this.VerifyResponse(returnLanraNix, ignoreError))
            {
                this.OnDisplayMessage(this, displayMessage);
                return false;
            }

            bool checkServerTimedOut = false;
            int type = 0;
            // The same buffer is both the input and output of every call. Its size is passed
            // unchanged, and param is always 0.
            int buffersize = 32768,
                param = 0,
                fieldSize1 = 0,
                fieldSize2 = 0,
                sent = 0;
            byte[] buffer = new byte[buffersize];

            // The buffer starts as zero ASCII, as the library requires on every call.
            Array.Clear(buffer, 0, buffer.Length);

            // This holds the moment the loop starts, and the 60-second limit below is measured
            // from it.
            var endtime = DateTime.Now;
            CollectStatusEventArgs collect;
            do
            {
                returnLanraNix = Lanranix.ContinuaFuncaoLanraNixInterativo(ref sent, ref type, ref fieldSize1, ref fieldSize2, buffer, buffersize, param);
                // Any code other than 10000 ends the loop, and that code is judged by
                // VerifyResponse after the loop.
                if (returnLanraNix != 10000)
                {
                    break;
                }
                switch (sent)
                {
                    case 20:
                        // For command 20 the reply is the single character '0' followed by NUL
                        // bytes, padded to exactly buffersize so it matches the BufferSize passed
                        // on the next call.
                        buffer = Encoding.ASCII.GetBytes("0".PadRight(buffersize, '\0'));
                        break;
                    case 22:
                        // For command 22 the text is read and the buffer is then replaced by a
                        // zeroed one, so that text is not sent back on the next call. The decoded
                        // string keeps its trailing NULs, which Contains ignores.
                        string aux = ByteArrayParaString(buffer);
                        buffer = new byte[buffersize];
                        if (aux.Contains("CNPJ divergente"))
                        {
                            DisplayErrorEventArgs displayError = new DisplayErrorEventArgs
                            {
                                Message = "O CNPJ cadastrado não corresponde ao registrado no módulo LanraNix.\n\r Não será possivel efetuar vendas com cartão (TEF).",
                                Image = MessageWindowImage.Error
                            };
                            this.OnDisplayError(this, displayError);
                            return false;
                        }
                        else if (aux.Contains("CNPJ automacao"))
                        {
                            DisplayErrorEventArgs displayError = new DisplayErrorEventArgs
                            {
                                Message = "O CNPJ da automação cadastrado não corresponde ao registrado no módulo LanraNix.\n\r Não será possivel efetuar vendas com cartão (TEF).",
                                Image = MessageWindowImage.Error
                            };
                            this.OnDisplayError(this, displayError);
                            return false;
                        }
                        break;
                }

                this.CurrentDateTime = DateTime.Now;
                // The limit is checked only after each library call returns, so one slow call can
                // run past 60 seconds.
                if (this.CurrentDateTime.Subtract(endtime).TotalSeconds > 60.0)
                {
                    checkServerTimedOut = true;
                    break;
                }

                // The args are new each round, so Cancel or Timeout set by a handler apply to this
                // round only and stop the loop.
                collect = new CollectStatusEventArgs();
                this.OnCollectStatus(this, collect);
            } while (!collect.Cancel && !collect.Timeout && returnLanraNix == 10000);

            this.OnDisplayMessage(this, displayMessage);
            // A failing library code is reported before the timeout, and in that case no timeout
            // message is shown.
            if (!this.VerifyResponse(returnLanraNix, ignoreError))
            {
                return false;
            }

            // With ignoreError the timeout stays silent, but the result is still false.
            if (checkServerTimedOut && !ignoreError)
            {
                DisplayErrorEventArgs displayError = new DisplayErrorEventArgs
                {
                    Message = "Tempo de verificação expirado.\n\nOs atendimentos com cartões não serão possíveis.",
                    Image = MessageWindowImage.Error
                };

                this.OnDisplayError(this, displayError);
            }

            return !checkServerTimedOut;
        }

        /// <summary>
        /// Transforma o array recebido em string
        /// </summary>
        /// <param name="matrizByte">Array a ser transformado</param>
        /// <returns>String representando o array</returns>
        public static string ByteArrayParaString(byte[] matrizByte)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            // The string has the same length as the array, and bytes above 127 decode as '?'.
            return encoding.GetString(matrizByte);
        }

        /// <summary>
        /// Procura o pinpad
        /// </summary>
        public bool FindPinPad()
        {
            DisplayMessageEventArgs displayMessage = new DisplayMessageEventArgs { Title = "TEF" };

            List<string> allPorts = SerialPort.GetPortNames().ToList();
            int result = -1;
            foreach (string port in allPorts)
            {
                displayMessage.Message = string.Format("Testando a conexão com o pinpad na {0}. Aguarde...", port);

                this.OnDisplayMessage(this, displayMessage);

                this.PinPadPort = port;
                // Each port is tested by a new instance of the current executable, so a check that
                // hangs can be killed after 5 seconds. Testing N ports can take up to 5N seconds.
                Process pinPadCheck = Process.Start(Process.GetCurrentProcess().ProcessName + ".exe", string.Format("FINDPINPAD {0}", this.PinPadPort));
                if (!pinPadCheck.WaitForExit(5000))
                {
                    pinPadCheck.Kill();
                    // A port that timed out or failed is never left in PinPadPort.
                    this.PinPadPort = string.Empty;
                }
                else
                {
                    result = pinPadCheck.ExitCode;
                    if (result == 0)
                    {
                        break;
                    }

                    this.PinPadPort = string.Empty;
                }
            }

            displayMessage.Message = "";
            this.OnDisplayMessage(this, displayMessage);

            // The result stays -1 when no serial ports exist, and it is true only when a child
            // exited with 0. That child's port stays in PinPadPort.
            return result == 0;
        }
        #endregion

        #region TEF Metodos
        /// <summary>
        /// Verifica método de pagamento.
        /// </summary>
        public bool CheckPinPad()
        {
            // Runs the full check with prompts and windows.
            return this.CheckPinPad(false, false);
        }

        /// <summary>
        /// Verifica método de pagamento.
        /// </summary>
        public override bool CheckPinPad(bool ComeFromInitializing, bool justVerify = false)
        {
            if (!base.CheckPinPad(ComeFromInitializing, false))
                return false;

            // The flag is reset first, so every failing path leaves it false.
            this.PinPadConnected = false;
            DisplayErrorEventArgs displayError = new DisplayErrorEventArgs { Image = MessageWindowImage.Information };
            // The start prompt appears only in the interactive path, never during initialization
            // or with justVerify.
            if (!this.Initialized && !ComeFromInitializing && !justVerify)
            {
                displayError.Message = "O TEF não foi iniciado.\n\nDeseja iniciá-lo agora?";
                displayError.Buttons = MessageWindowButton.YesNo;
                displayError.Image = MessageWindowImage.Question;
                this.OnDisplayError(this, displayError);

                if (displayError.Return == MessageWindowReturn.Yes)
                {
                    if (this.Initialize() == false)
                        return false;
                }
                else
                {
                    return false;
                }
            }

            // New args are used so the Yes/No buttons and question image from the prompt do not
            // carry into the pinpad error.
            displayError = new DisplayErrorEventArgs { Image = MessageWindowImage.Information };

            // justVerify skips parameter verification as well as every window.
            if (!justVerify && !this.VerifyLanraNixParameters())
            {
                return false;
            }

            DisplayMessageEventArgs displayMessage = new DisplayMessageEventArgs { Title = "TEF", Message = "Verificando o pin pad. Aguarde..." };

            if (!justVerify) { this.OnDisplayMessage(this, displayMessage); }

            int returnLanraNix = Lanranix.VerificaPresencaPinPad();

            if (justVerify)
            {
                displayMessage.Message = "";
                this.OnDisplayMessage(this, displayMessage);

                // Only 1 counts as a connected pinpad.
                this.PinPadConnected = returnLanraNix == 1;
                if (this.PinPadConnected)
                {
                    // A null or empty message is sent as an empty string.
                    Lanranix.EscreveMensagemPermanentePinPad(!String.IsNullOrEmpty(this.PinPadMessage) ? this.PinPadMessage : "");
                }

                return this.PinPadConnected;
            }

            // Codes 0 and -1 each have their own text, and every other code gets the generic one.
            switch (returnLanraNix)
            {
                case 1:
                    // A null, empty or whitespace-only message is sent as an empty string.
                    Lanranix.EscreveMensagemPermanentePinPad(string.IsNullOrWhiteSpace(this.PinPadMessage) ? "" : this.PinPadMessage);
                    this.PinPadConnected = true;
                    displayMessage.Message = "";
                    this.OnDisplayMessage(this, displayMessage);
                    return true;
                case 0:
                    displayError.Message = "Não existe um pinpad conectado ao computador.";
                    break;
                case -1:
                    displayError.Message = "Biblioteca de acesso ao pinpad não encontrada.";
                    break;
                default:
                    displayError.Message = "Erros detectados pela rotina de acesso ao pinpad.";
                    break;
            }

            displayMessage.Message = "";
            this.OnDisplayMessage(this, displayMessage);
            this.OnDisplayError(this, displayError);
            return false;
        }

        /// <summary>
        /// Método responsável por validar um código de barras
        /// </summary>
        /// <param name="barCode">código de barras a ser validado</param>
        /// <param name="typeCode">tipo do código de barras</param>
        /// <returns>Retorno da função</returns>
        public int ValidateBarCode(string barCode, ref short? typeCode)
        {
            // -2 is none of the values listed for Type. typeCode receives whatever type holds
            // after the call, so it is never null.
            short type = -2;
            int result = Lanranix.ValidaCampoCodigoEmBarras(barCode, ref type);
            typeCode = type;
            return result;
        }

        /// <summary>
        /// Start a new Online Payment operation
        /// </summary>
        /// <param name="operationInfo">Payment data</param>
        /// <returns>True if the operation was successful, False otherwise</returns>
        public override bool StartOperation(ref OperationInfo operationInfo)
        {
            base.StartOperation(ref operationInfo);
            DisplayErrorEventArgs displayError = new DisplayErrorEventArgs() { Title = "Atenção" };
            if (!Initialized)
            {
                displayError.Message += "O TEF não foi iniciado.\n\nDeseja iniciá-lo agora?";
                displayError.Buttons = MessageWindowButton.YesNo;
                displayError.Image = MessageWindowImage.Question;
                this.OnDisplayError(this, displayError);

                if (displayError.Return == MessageWindowReturn.Yes)
                {
                    if (!this.Initialize())
                        return false;
                }
                else
                {
                    return false;
                }
            }

            //Check if the active server changed, and update it
            if (!String.IsNullOrWhiteSpace(this.LastActiveServer) && !this.ServerAddress.StartsWith(this.LastActiveServer))
            {
                //First position is equal to LastActiveServer
                this.ServerAddress = this.LastActiveServer;

                //Start with LastActiveServer, then the others (except the one that's equal to LastActiveServer and the one that's empty)
                foreach (var server in this.ServerList.Where(it => it.Value != this.LastActiveServer && it.Value != ""))
                {
                    // Worked example: if LastActiveServer is "B" and ServerList holds "A", "B" and
                    // "", the list becomes "B;A". A prefix match in the check above is enough to
                    // skip this rebuild.
                    this.ServerAddress += ";" + server.Value;
                }

                // InitialServerAddress is kept equal to the reordered list.
                this.InitialServerAddress = this.ServerAddress;
                // 0 is success here. Initialize is tried only when reconfiguration fails, and the
                // operation stops only if both fail.
                if (Lanranix.ConfiguraIntLanraNixInterativoEx(this.ServerAddress, this.Company, this.Terminal, 0, this.CieloPremia ? "[VersaoAutomacaoCielo=Beltaro    10]" : "") != 0 && !this.Initialize())
                {
                    return false;
                }

                // The event carries the whole reordered list, not just the first server.
                this.OnActiveServerChanged(this, new ActiveServerChangedEventArgs { ActiveServer = this.ServerAddress });
            }


            // Parameters are verified on every operation, even right after a reconfiguration.
            if (!this.VerifyLanraNixParameters()) { return false; }
            displayError = new DisplayErrorEventArgs { Image = MessageWindowImage.Information };

            this.OperationType = operationInfo.OperationType;
            // Restrictions are loaded only for types other than Payment, Administration and
            // PrePaidCharge, and only when NoRestrictions is off. SourceOperationType is preferred
            // when set.
            var restrictions = (this.NoRestrictions || operationInfo.OperationType == OnlinePaymentType.Payment || operationInfo.OperationType == OnlinePaymentType.Administration || operationInfo.OperationType == OnlinePaymentType.PrePaidCharge) ? "" : this.LoadRestrictions(operationInfo.SourceOperationType ?? operationInfo.OperationType);
            if (!this.NoRestrictions && operationInfo.OperationType != OnlinePaymentType.Administration)
            {
                restrictions += "51;";
            }

            // Worked example for Payment without NoRestrictions: "" becomes "51;", then "51;;",
            // then "[51;;]". PrePaidCharge gives "[51;]" and Administration gives "[]".
            if (operationInfo.OperationType != OnlinePaymentType.PrePaidCharge)
            {
                restrictions += String.IsNullOrEmpty(restrictions) ? "" : ";";
            }

            if (!String.IsNullOrWhiteSpace(this.AdditionalRestrictions))
            {
                // Additional restrictions apply even with NoRestrictions, and they are cleared so
                // they affect only this operation.
                restrictions += this.AdditionalRestrictions;
                this.AdditionalRestrictions = "";
            }
            
            restrictions = "[" + restrictions + "]";
            if (this.CieloPremia)
            {
                // The braces block goes after the closing bracket, e.g.
                // "[51;;]{TipoTratamento=4;}".
                restrictions = $"{restrictions}{{TipoTratamento=4;}}";
            }

            // Both collections are replaced for each operation, so no data from an earlier
            // operation carries over.
            this.OperationData = new Dictionary<int, string>();
            this.BankPaymentsData = new List<BankPaymentData>();

            // The numeric value of OnlinePaymentType is passed as the library function code, so
            // renumbering that enum changes which function starts. Cards always sends 0, and with
            // NoRestrictions every type except Administration also sends 0.
            int function = (this.NoRestrictions && operationInfo.OperationType != OnlinePaymentType.Administration) ? 0 : (operationInfo.OperationType == OnlinePaymentType.Cards ? 0 : (int)operationInfo.OperationType);
            // Value is in cents as an unpadded integer string, truncated toward zero: 12.34 gives
            // "1234". PrePaidCharge always sends "000" whatever ValorTotal holds.
            string value = operationInfo.OperationType == OnlinePaymentType.PrePaidCharge ? "000" : ((int)(operationInfo.ValorTotal * 100)).ToString();
            int error;
            this.CurrentDateTime = DateTime.Now;
            // A null operator is sent as an empty string.
            this.Operator = this.Operator ?? "";
            string fiscalDate = this.CurrentDateTime.ToString("yyyyMMdd"),
                   fiscalTime = this.CurrentDateTime.ToString("HHmmss");
            error = 0;

            DisplayMessageEventArgs displayMessage = new DisplayMessageEventArgs { Title = "TEF", Message = "Iniciando operação de TEF..." };
            this.OnDisplayMessage(this, displayMessage);
            displayMessage.Message = "";

            // By now restrictions always holds at least the brackets, so the ';' separator is
            // always added here. A wallet with a QR string gives
            // "[51;;];{DevolveStringQRCode=1;}".
            if (OperationType == OnlinePaymentType.DigitalWallet)
            {
                if (operationInfo.DevolveStringQRCode)
                {
                    restrictions = restrictions + (String.IsNullOrWhiteSpace(restrictions) ? "" : ";") + "{DevolveStringQRCode=1;}";
                }
                else
                {
                    restrictions += String.IsNullOrWhiteSpace(restrictions) ? "" : ";";
                }
            }

            // Self-service uses the variant that also sends ProductList.
            if (!this.SelfService)
            {
                error = Lanranix.IniciaFuncaoLanraNixInterativo(function, value, this.CurrentFiscalReceipt, fiscalDate, fiscalTime, this.Operator, restrictions);
            }
            else
            {
                error = Lanranix.IniciaFuncaoAALanraNixInterativo(function, value, this.CurrentFiscalReceipt, fiscalDate, fiscalTime, this.Operator, restrictions, this.ProductList);
            }

            this.OnDisplayMessage(this, displayMessage);
            // VerifyResponse and OperationTransaction failures raise the empty message again to
            // clear the display.
            this.OnClearDisplayMessage(this);
            if (!this.VerifyResponse(error, false))
            {
                this.OnDisplayMessage(this, displayMessage);
                return false;
            }

            if (this.OperationTransaction(ref operationInfo) == false)
            {
                this.OnDisplayMessage(this, displayMessage);
                return false;
            }

            // NumeroTitulo takes the authorization code, falls back to NSU, and is empty when
            // neither was returned.
            OperationData[OperationResult.NumeroTitulo] = OperationData.ContainsKey(OperationResult.CodigoAutorizacao) ? OperationData[OperationResult.CodigoAutorizacao] : OperationData.ContainsKey(OperationResult.NSU) ? OperationData[OperationResult.NSU] : "";
            OperationData[OperationResult.TipoOperacao] = this.OperationType.ToString();
            // After this line the WalletPaymentMethod key always exists, holding null when nothing
            // was returned.
            OperationData[OperationResult.WalletPaymentMethod] = OperationData.ContainsKey(OperationResult.WalletPaymentMethod) ? OperationData[OperationResult.WalletPaymentMethod] : null;

            // SkipNextRestorePoint is reset on every path, so a skip covers one operation only.
            try
            {
                // A false return without an exception gives no message here, while an exception is
                // shown as an error.
                if (!this.SkipNextRestorePoint && !this.CreateRestorePoint(operationInfo.ValorTotal))
                {
                    this.SkipNextRestorePoint = false;
                    return false;
                }

                this.SkipNextRestorePoint = false;
            }
            catch (Exception ex)
            {
                this.SkipNextRestorePoint = false;
                displayError = new DisplayErrorEventArgs
                {
                    Message = string.Format("Não foi possível salvar os dados de desfazimento: {0}",
                        ex.GetCompleteExceptionMessage())
                };
                this.OnDisplayError(this, displayError);
                return false;
            }

            return true;
        }
        #endregion
    }
}
