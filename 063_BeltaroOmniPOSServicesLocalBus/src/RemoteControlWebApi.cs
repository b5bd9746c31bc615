/*
 * Serves a local HTTP API, using ASP.NET Web API action methods, through which a remote client
 * reads terminal status, configuration parameters, cash periods, promotions and sales reports,
 * downloads fiscal receipt images and drives receipt and DANFE printing. Message and status
 * windows raised during a remote operation are either written as numbered JSON files when
 * AnotherExec is set, or parked in a static, process-wide list keyed by operation type, operation
 * Id and cash-operator id. RemoteControlMessages lets the client poll that list, and
 * RemoteControlMessagesSetResp stores the answer that DisplayMessageWindow waits for when the
 * remote_control_interativo parameter is true. Many endpoints first check that the database file
 * exists and is non-empty, then call OmniServiceBase.OpenConnection before reading parameters or
 * tables. DANFE paths are built from the database location with "database" removed, and requested
 * file names are kept inside their Danfe subfolder by IsInsideFolder.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Services.Base;
using System.Net;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ModelBase = SQLite.ModelBase<Beltaro.OmniPOS.LjvParametroModel>;
using System.Diagnostics;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    /// <summary>
    /// Instance properties Id, IdInt and Operation must be set before DisplayMessageWindow or
    /// DisplayStatusWindow runs, because they form the key used to find this operation's entry in
    /// the static RemoteControlMessagesResultList. That list and SaleProcesses are shared by every
    /// instance in the process, and this class never creates RemoteControlMessagesResultList, so
    /// the window methods depend on it having been assigned elsewhere. When IdInt is null, lookups
    /// ignore the operator and new entries are stored with IdOperadorCaixa 0.
    /// </summary>
    public class RemoteControlWebApi : WebApiBase
    {
        /// <summary>
        /// Identificador de controle da operação
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Identificador do operador de caixa
        /// </summary>
        public int? IdInt { get; set; }

        /// <summary>
        /// Numero de arquivo de mensagem que foi criado
        /// </summary>
        public int CountMessageFiles { get; set; }

        /// <summary>
        /// Status pedido venda
        /// </summary>
        public Byte StatusPedidoParaVenda { get; set; }

        /// <summary>
        /// Lista de controle das mensagens do remote control
        /// </summary>
        public static List<RemoteControlMessagesControl> RemoteControlMessagesResultList { get; set; }

        /// <summary>
        /// Tipo da operação
        /// </summary>
        public OperationType Operation { get; set; }

        /// <summary>
        /// Tipo de venda
        /// </summary>
        public SaleRemoteControlWebApi.ExecutionSaleTypeEnum ExecutionSaleType { get; set; }

        /// <summary>
        /// Variável que indica se a execução é via linha de comando de console (as mensagens são gravadas em arquivo)
        /// </summary>
        public bool AnotherExec { get; set; }

        /// <summary>
        /// Lista de finalização de processo de venda
        /// </summary>
        public static List<Guid> SaleProcesses { get; set; }

        /// <summary>
        /// Backing field for OmniEventLog; it is created on first access and reused afterwards.
        /// </summary>
        private EventLog _OmniEventLog;
        private EventLog OmniEventLog
        {
            // Log and Source are reassigned on every access, not only when the instance is
            // created, so each caller gets the same target log and source name.
            get
            {
                if (_OmniEventLog == null)
                {
                    _OmniEventLog = new System.Diagnostics.EventLog();
                }

                _OmniEventLog.Log = "Application";
                _OmniEventLog.Source = "BeltaroOmniPOSService";

                return _OmniEventLog;
            }
        }

        public DisplayMessageWindowEventArgs DisplayMessageWindowEventArgs { get; set; }

        /// <summary>
        /// Returns the answer to a message window. In file mode it writes the message and returns
        /// None at once. Otherwise it publishes the message in the shared list, and then either
        /// polls until a remote answer arrives (interactive mode) or picks a default answer from
        /// the button set. The caller's args.Return is updated and returned.
        /// </summary>
        public async Task<MessageWindowReturn> DisplayMessageWindow(DisplayMessageWindowEventArgs args)
        {
            // File mode: each message becomes a JSON file under Messages\{Id} in the application
            // base directory, so a separate process can read them in order.
            if (AnotherExec == true)
            {
                // CountMessageFiles is shared with DisplayStatusWindow, so numbering runs across
                // both kinds of file; for example, a status followed by a message gives
                // 01_display.tms then 02_message.tms. The "00" format pads to two digits and
                // simply widens past 99.
                CountMessageFiles++;

                if (!Directory.Exists($@"{AppDomain.CurrentDomain.BaseDirectory}Messages\{Id.ToString()}"))
                {
                    Directory.CreateDirectory($@"{AppDomain.CurrentDomain.BaseDirectory}Messages\{Id.ToString()}");
                }

                File.WriteAllText($@"{AppDomain.CurrentDomain.BaseDirectory}Messages\{Id.ToString()}\{string.Format("{0:00}_message.tms", CountMessageFiles)}", args.AsJson());

                return MessageWindowReturn.None;
            }

            #region Transferencia de propriedades do 'DisplayMessageWindowEventArgs'

            // The remote copy is a new MessageWindowEventArgs filled from args. Interaction = true
            // marks it as a window that expects an answer, unlike the status windows sent by
            // DisplayStatusWindow.
            MessageWindowEventArgs remoteMessageWindowParam = new MessageWindowEventArgs();

            if (args != null)
            {
                remoteMessageWindowParam.CopyPropertiesFrom(args);
            }

            remoteMessageWindowParam.Interaction = true;

            #endregion Transferencia de propriedades do 'DisplayMessageWindowEventArgs'

            // Retry control: an exception raises currentException. The do-while repeats only while
            // the counter equals maxEx (1), so a pass with no exception runs once and a second
            // exception ends the loop.
            int currentException = 0;
            int maxEx = 1;

            do
            {
                try
                {
                    #region Atualiza ou cria lista de finalização de processos (esperando interação do PDV)

                    RemoteControlMessagesControl result;

                    // With an operator id, the match also requires IdOperadorCaixa to equal it.
                    // Without one, the first entry for this operation type and Id is taken,
                    // whatever operator it holds.
                    if (IdInt == null)
                    {
                        result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id);
                    }
                    else
                    {
                        result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id && it.IdOperadorCaixa == IdInt.GetValueOrDefault());
                    }

                    // First message for this key: a new entry is added with Resultado true. Later
                    // messages replace the args on the existing entry, so only the newest window
                    // is visible to pollers.
                    if (result == null)
                    {
                        RemoteControlMessagesResultList.Add(new RemoteControlMessagesControl()
                        {
                            OperationType = this.Operation,
                            Id = this.Id,
                            IdOperadorCaixa = IdInt.GetValueOrDefault(),
                            MessageWindowEventArgs = remoteMessageWindowParam,
                            Resultado = true,
                        });
                    }
                    else
                    {
                        result.MessageWindowEventArgs = remoteMessageWindowParam;
                    }

                    #endregion Atualiza ou cria lista de finalização de processos (esperando interação do PDV)

                    // The interactive flag is read from the parameter table on every call. It is
                    // true only when the remote_control_interativo parameter exists and its value
                    // equals "true", ignoring case; a missing parameter means non-interactive.
                    LjvParametro lxParametroInterativo = ModelBase.Query<LjvParametro>(it => it.TituloParametro.ToLower() == "remote_control_interativo").FirstOrDefault();
                    bool remoteControlInterativo = lxParametroInterativo == null ? false : ((lxParametroInterativo.ValorParametro.ToLower() == "true") ? true : false);

                    if (remoteControlInterativo == true)
                    {
                        // Interactive mode blocks this thread, checking every 100 ms until
                        // RemoteControlMessagesSetResp swaps in args whose Answered is true. The
                        // entry is looked up again on each pass so the replaced
                        // MessageWindowEventArgs object is seen. args.Return is copied on each
                        // pass, so it holds the answered value when the loop ends.
                        while (result.MessageWindowEventArgs.Answered == false)
                        {
                            #region Atualiza ou cria lista de finalização de processos (esperando interação do PDV)

                            if (result == null)
                            {
                                result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id);
                            }
                            else
                            {
                                result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id && it.IdOperadorCaixa == IdInt.GetValueOrDefault());
                            }

                            #endregion Atualiza ou cria lista de finalização de processos (esperando interação do PDV)

                            args.Return = result.MessageWindowEventArgs.Return;

                            Thread.Sleep(100);
                        }

                        #region Atualiza ou cria lista de finalização de processos (esperando interação do PDV)

                        // After the answer, the entry's args are reset to an empty
                        // MessageWindowEventArgs so a later RemoteControlMessages poll does not
                        // return the already-answered window.
                        if (result == null)
                        {
                            result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id);
                        }
                        else
                        {
                            result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id && it.IdOperadorCaixa == IdInt.GetValueOrDefault());
                        }

                        if (result != null)
                        {
                            result.MessageWindowEventArgs = new MessageWindowEventArgs();
                        }

                        #endregion Atualiza ou cria lista de finalização de processos (esperando interação do PDV)
                    }
                    else if (args.Buttons != MessageWindowButton.None)
                    {
                        args.Return = args.Buttons == MessageWindowButton.OkCancel ? MessageWindowReturn.Ok :

                                      args.Buttons == MessageWindowButton.Ok ? MessageWindowReturn.Ok :

                                      args.Buttons == MessageWindowButton.YesNo ? MessageWindowReturn.Ok :

                                      args.Buttons == MessageWindowButton.YesNoCancel ? MessageWindowReturn.Yes :

                                      MessageWindowReturn.Yes;
                    }

                    // Only messages with text are delayed and logged.
                    if (args != null && args.Message != null)
                    {
                        #region SleepTime -- Apenas se remote control 'não estiver' configurado para ser interativo

                        // The 3-second pause is applied only when nobody answers interactively;
                        // interactive mode has already waited in the polling loop.
                        if (remoteControlInterativo == false)
                        {
                            Thread.Sleep(3000);
                        }

                        #endregion SleepTime -- Apenas se remote control 'não estiver' configurado para ser interativo

                        #region Inserção de log no visualizador de eventos do windows

                        // The message goes both to the Windows Application event log, through
                        // OmniEventLog, and to the application log as a WebAPIDebug event.
                        OmniEventLog.WriteEntry(string.Format(args.Message));
                        Logging.Write(Logging.Event.WebAPIDebug, string.Format(args.Message), new ParameterHashLog(null));

                        #endregion Inserção de log no visualizador de eventos do windows
                    }
                }
                catch (Exception ex)
                {
                    // Short pause before the retry pass.
                    Thread.Sleep(10);

                    currentException++;
                }
            }
            while (currentException > 0 && currentException <= maxEx);

            // Returns args.Return: the polled answer in interactive mode, or the chosen default
            // otherwise.
            return args.Return;
        }

        /// <summary>
        /// Publishes a non-interactive status window. It has the event-handler signature (sender,
        /// args), returns nothing and never waits for an answer. In file mode it writes a
        /// _display.tms JSON file numbered from the same counter as DisplayMessageWindow.
        /// </summary>
        public void DisplayStatusWindow(object sender, DisplayMessageWindowEventArgs args)
        {
            if (AnotherExec == true)
            {
                CountMessageFiles++;

                if (!Directory.Exists($@"{AppDomain.CurrentDomain.BaseDirectory}Messages\{Id.ToString()}"))
                {
                    Directory.CreateDirectory($@"{AppDomain.CurrentDomain.BaseDirectory}Messages\{Id.ToString()}");
                }

                File.WriteAllText($@"{AppDomain.CurrentDomain.BaseDirectory}Messages\{Id.ToString()}\{string.Format("{0:00}_display.tms", CountMessageFiles)}", args.AsJson());

                return;
            }

            // Null, empty and whitespace-only messages are dropped; nothing is stored in the
            // shared list or logged for them.
            if (args != null && args.Message != null && !string.IsNullOrWhiteSpace(args.Message))
            {
                #region Transferencia de propriedades do 'DisplayMessageWindowEventArgs'

                MessageWindowEventArgs remoteMessageWindowParam = new MessageWindowEventArgs();

                remoteMessageWindowParam.CopyPropertiesFrom(args);
                // Interaction = false marks this entry as display-only, so a client polling
                // RemoteControlMessages can tell it apart from a question.
                remoteMessageWindowParam.Interaction = false;

                #endregion Transferencia de propriedades do 'DisplayMessageWindowEventArgs'

                // Same retry rule as DisplayMessageWindow: the loop repeats only while exactly one
                // exception has been counted. Unlike there, the logging runs on every pass, after
                // the try/catch.
                int currentException = 0;
                int maxEx = 1;

                do
                {
                    try
                    {
                        #region Atualiza ou cria lista de finalização de processos (esperando interação do PDV)

                        RemoteControlMessagesControl result;

                        if (IdInt == null)
                        {
                            result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id);
                        }
                        else
                        {
                            result = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == this.Id && it.IdOperadorCaixa == IdInt.GetValueOrDefault());
                        }

                        if (result == null)
                        {
                            RemoteControlMessagesResultList.Add(new RemoteControlMessagesControl()
                            {
                                OperationType = this.Operation,
                                Id = this.Id,
                                IdOperadorCaixa = IdInt.GetValueOrDefault(),
                                MessageWindowEventArgs = remoteMessageWindowParam,
                                Resultado = true,
                            });
                        }
                        else
                        {
                            result.MessageWindowEventArgs = remoteMessageWindowParam;
                        }

                        #endregion Atualiza ou cria lista de finalização de processos (esperando interação do PDV)
                    }
                    catch (Exception ex)
                    {
                        Thread.Sleep(10);
                        currentException++;
                    }

                    if (args != null && args.Message != null && !string.IsNullOrWhiteSpace(args.Message))
                    {
                        #region Inserção de log no visualizador de eventos do windows

                        OmniEventLog.WriteEntry(string.Format(args.Message));
                        Logging.Write(Logging.Event.WebAPIDebug, string.Format(args.Message), new ParameterHashLog(null));

                        #endregion Inserção de log no visualizador de eventos do windows
                    }
                }
                while (currentException > 0 && currentException <= maxEx);
            }
        }

        /// <summary>
        /// Checks that path resolves to a location under baseFolder. Both are made absolute, which
        /// resolves "..". The base gets exactly one trailing separator, so a sibling such as
        /// Danfe\NFCe2 does not pass as inside Danfe\NFCe. Example: base c:\pos\Danfe\NFCe with
        /// path c:\pos\Danfe\NFCe\..\NFe\x.GIF resolves to c:\pos\Danfe\NFe\x.GIF and returns
        /// false. The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string fullBase = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);

            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Creates the Danfe\NFe, Danfe\NFCe and Danfe\CFe folders used for DANFE files.
        /// currentDirectory is joined by plain concatenation, so it must already end with a
        /// separator. Directory.CreateDirectory also creates the missing Danfe parent, and folders
        /// that already exist are left alone.
        /// </summary>
        public void CreateDirectories(string currentDirectory)
        {
            #region Criação dos diretórios para geração da danfe e cache de imagem e pdf

            List<string> strListDirectory = new List<string>();

            strListDirectory.Add($@"{currentDirectory}{"Danfe"}\{"NFe"}");
            strListDirectory.Add($@"{currentDirectory}{"Danfe"}\{"NFCe"}");
            strListDirectory.Add($@"{currentDirectory}{"Danfe"}\{"CFe"}");

            foreach (string stringDir in strListDirectory)
            {
                if (!Directory.Exists(stringDir))
                {
                    Directory.CreateDirectory(stringDir);
                }
            }

            #endregion Criação dos diretórios para geração da danfe e cache de imagem e pdf
        }

        /// <summary>
        /// Status do terminal
        /// </summary>
        private TerminalStatusResult GetTerminalStatus(Guid? idCaixaCtrl, int? idOperadorCaixa, bool verificaDataAnterior, bool indicaSelfCheckout = false)
        {
            // Resultado starts true and flips to false at the first failed check, which returns at
            // once with a single message.
            TerminalStatusResult result = new TerminalStatusResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
            };

            #region Definição dos path de conexão

            FileInfo file = new FileInfo(OmniConfiguration.DatabaseFile);

            // A missing or zero-length database file fails before any connection is opened.
            if (!File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");

                return result;
            }

            OmniServiceBase.OpenConnection();

            #endregion Definição dos path de conexão

            #region Verificação dos parâmetros recebidos

            // When a cash-period id is given, its operator replaces any idOperadorCaixa passed in,
            // and an unknown period ends the call with an error.
            if (idCaixaCtrl != null)
            {
                LjvCaixaCtrl lxCaixaCtrl = SQLite.ModelBase<LjvCaixaCtrlModel>.Query<LjvCaixaCtrl>(it => it.IdCaixaCtrl == idCaixaCtrl).FirstOrDefault();

                if (lxCaixaCtrl == null)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add(string.Format("O identificador de caixa \"{0}\" não foi encontrado.", idCaixaCtrl));

                    return result;
                }

                idOperadorCaixa = lxCaixaCtrl.IdOperadorCaixa;
            }

            // A non-null operator id must belong to a salesman of this store; otherwise the call
            // returns an error instead of the status.
            if (idOperadorCaixa != null && LjvVendedor.GetStoreSalesmen().FirstOrDefault(it => it.IdVendedor == idOperadorCaixa) == null)
            {
                result.Resultado = false;
                result.MensagemErro.Add(string.Format("O identificador do vendedor \"{0}\" não está cadastrado.", idOperadorCaixa));

                return result;
            }

            #endregion Verificação dos parâmetros recebidos

            #region Inicialização das configurações necessárias

            // The working directory is the database location lowercased with every "database"
            // removed; for example, "C:\POS\Database" becomes "c:\pos\". ID_LOJA and ID_TERMINAL
            // fall back to -1 when not configured.
            EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace(@"database", @"");

            int idLoja = Parameter.GetParameter<int>("ID_LOJA", -1, true);
            int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL", -1, true);

            #endregion Inicialização das configurações necessárias

            #region Leitura do status do terminal

            TerminalStatus lxStatus = new TerminalStatus();

            // The overload without an operator id is used when neither an operator nor a cash
            // period was supplied.
            if (idOperadorCaixa == null)
            {
                lxStatus = new TerminalManager().GetTerminalStatus(idLoja, idTerminal, DateTime.Today, verificaDataAnterior, indicaSelfCheckout);
            }
            else
            {
                lxStatus = new TerminalManager().GetTerminalStatus(idLoja, idTerminal, DateTime.Today, idOperadorCaixa, verificaDataAnterior, indicaSelfCheckout);
            }

            #endregion Leitura do status do terminal

            #region Montagem do resultado da leitura

            result.TerminalStatus = new TerminalStatusRemoteControl();
            result.TerminalStatus.CopyPropertiesFrom(lxStatus);

            // AbertoDiaAnterior is true only when the cash desk is open and its opening date is
            // not today. A null opening time counts as DateTime.MinValue, so an open desk with no
            // opening time is also flagged. Example: opened yesterday at 22:00 and still open
            // gives true; opened today at 08:00 gives false.
            result.TerminalStatus.AbertoDiaAnterior = (result.TerminalStatus.StatusOperacaoTerminal.GetValueOrDefault() == LxStatusTerminalEnum.CASH_DESK_OPEN && (result.TerminalStatus.DataHoraAberturaTerminal == null ? DateTime.MinValue : result.TerminalStatus.DataHoraAberturaTerminal.GetValueOrDefault()).Date != DateTime.Today);

            #endregion Montagem do resultado da leitura

            return result;
        }

        /// <summary>
        /// Imprime texto
        /// </summary>
        public PrintTextResult PrintTextInternal(string textToPrint, string basePrinter)
        {
            // Prints one text and reports failure in the result instead of throwing: both a false
            // return from PrintText and any exception become Resultado false with a message.
            PrintTextResult result = new PrintTextResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
            };

            try
            {
                OmniServiceBase.OpenConnection();

                string impressoraMobile = Parameter.GetParameter<string>("IMPRESSORA_MOBILE", "", true);
                string impressoraPadraoNFCe = Parameter.GetParameter<string>("IMPRESSORA_NFCE", "", true);

                // Printer choice, first non-empty wins: the basePrinter argument, then the
                // IMPRESSORA_MOBILE parameter, then IMPRESSORA_NFCE.
                string nomeImpressora = !basePrinter.IsNullOrEmpty() ? basePrinter :
                                        !impressoraMobile.IsNullOrEmpty() ? impressoraMobile :
                                        impressoraPadraoNFCe;

                PrintTools printer = new PrintTools();
                printer.PortName = Parameter.GetParameter<string>("IMPRESSORA_NFCE_PORTA");
                printer.BasePrinter = $"{nomeImpressora}";
                // The print timeout comes from IMPRESSORA_NFCE_TIMEOUT_IMPRESSAO and defaults to
                // 60.
                printer.PrintTimeOut = Parameter.GetParameter<int>("IMPRESSORA_NFCE_TIMEOUT_IMPRESSAO", 60, true);

                if (printer.PrintText(textToPrint) == false)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add($"Erro imprimindo.");
                }
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro.Add($"Erro imprimindo.\n\n{ex.GetCompleteExceptionMessage()}");
            }

            return result;
        }

        /// <summary>
        /// Returns the pending window for operation Id id (and operator idInt when given) from the
        /// shared list, or an empty MessageWindowEventArgs when there is none. With clear = true it
        /// removes that entry and always returns the empty result.
        /// </summary>
        public RemoteControlMessagesResult RemoteControlMessages(Guid id, int? idInt, bool clear = false)
        {
            RemoteControlMessagesControl result = new RemoteControlMessagesControl();

            int currentException = 0;
            int maxEx = 1;

            do
            {
                // Both counters are reset at the start of each pass, so every pass starts from
                // zero. The loop repeats after any pass whose try block throws and ends after a
                // pass that completes.
                currentException = 0;
                maxEx = 1;

                // A null shared list is treated like "no message": an empty, successful result is
                // returned and the list is not created.
                if (clear == true || RemoteControlMessagesResultList == null)
                {
                    // Clearing removes only the first entry matching the key.
                    if (clear == true && RemoteControlMessagesResultList != null)
                    {
                        if (idInt == null)
                        {
                            result = RemoteControlMessagesResultList.Where(it => it.OperationType == this.Operation && it.Id == id).FirstOrDefault();
                        }
                        else
                        {
                            result = RemoteControlMessagesResultList.Where(it => it.OperationType == this.Operation && it.Id == id && it.IdOperadorCaixa == idInt).FirstOrDefault();
                        }

                        if (result != null)
                        {
                            RemoteControlMessagesResultList.Remove(result);
                        }
                    }

                    return new RemoteControlMessagesResult()
                    {
                        MessageWindowEventArgs = new MessageWindowEventArgs(),
                        Resultado = true,
                    };
                }

                try
                {
                    List<RemoteControlMessagesControl> remoteControlMessagesResultListCorrected = new List<RemoteControlMessagesControl>();
                    bool change = false;

                    // Null entries are filtered out. When any were found, the shared list is
                    // replaced by a new list and CopyPropertiesFrom is called with the non-null
                    // entries.
                    foreach (var item in RemoteControlMessagesResultList)
                    {
                        if (item == null)
                        {
                            change = true;
                        }
                        else
                        {
                            remoteControlMessagesResultListCorrected.Add(item);
                        }
                    }

                    if (change == true)
                    {
                        RemoteControlMessagesResultList = new List<RemoteControlMessagesControl>();
                        RemoteControlMessagesResultList.CopyPropertiesFrom(remoteControlMessagesResultListCorrected);
                    }

                    // The key matches the one used by DisplayMessageWindow, except that the
                    // operation Id comes from the argument rather than this.Id.
                    if (idInt == null)
                    {
                        result = RemoteControlMessagesResultList.Where(it => it.OperationType == this.Operation && it.Id == id).FirstOrDefault();
                    }
                    else
                    {
                        result = RemoteControlMessagesResultList.Where(it => it.OperationType == this.Operation && it.Id == id && it.IdOperadorCaixa == idInt).FirstOrDefault();
                    }

                    if (result == null)
                    {
                        return new RemoteControlMessagesResult()
                        {
                            MessageWindowEventArgs = new MessageWindowEventArgs(),
                            Resultado = true,
                        };
                    }
                }
                catch (Exception ex)
                {
                    currentException++;
                }
            }
            while (currentException > 0 && currentException <= maxEx);

            // The found entry is copied into a RemoteControlMessagesResult through
            // CopyPropertiesFrom, so the caller receives a separate result object rather than the
            // list entry.
            RemoteControlMessagesResult res = new RemoteControlMessagesResult();
            res.CopyPropertiesFrom(result);

            return res;
        }

        /// <summary>
        /// Delivers the client's answer: the matching entry's args are replaced with the answered
        /// MessageWindowEventArgs, which is what the polling loop in DisplayMessageWindow watches
        /// for. An unknown key gives Resultado false with the Id and, when given, the operator id
        /// in the message.
        /// </summary>
        public RemoteControlMessagesSetRespResult RemoteControlMessagesSetResp(MessagesSetResp remoteControlMessagesWithAnswer, int? id)
        {
            RemoteControlMessagesSetRespResult result = new RemoteControlMessagesSetRespResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
            };

            // A list that was never assigned is reported as an error here, while
            // RemoteControlMessages treats it as empty.
            if (RemoteControlMessagesResultList == null)
            {
                result.Resultado = false;
                result.MensagemErro.Add("A lista de mensagens não foi inicializada.");

                return result;
            }

            try
            {
                RemoteControlMessagesControl localOperationInfo;

                // The id argument is the cash-operator id; the operation Id comes from the posted
                // MessagesSetResp.
                if (id == null)
                {
                    localOperationInfo = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == remoteControlMessagesWithAnswer.Id);
                }
                else
                {
                    localOperationInfo = RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == this.Operation && it.Id == remoteControlMessagesWithAnswer.Id && it.IdOperadorCaixa == id);
                }

                if (localOperationInfo != null)
                {
                    localOperationInfo.MessageWindowEventArgs = remoteControlMessagesWithAnswer.MessageWindowEventArgs;
                }
                else
                {
                    result.Resultado = false;
                    result.MensagemErro.Add
                    (
                        string.Format
                        (
                            "Mensagem não encontrada.\n{0}{1}",
                            "Identificador: " + remoteControlMessagesWithAnswer.Id.ToString(),
                            id == null ? "" : "\nIdentificador do operador: " + id.GetValueOrDefault().ToString()
                        )
                    );
                }
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro.Add(ex.GetCompleteExceptionMessage());
            }

            return result;
        }

        /// <summary>
        /// Recupera o cliente
        /// </summary>
        public GetCustomerResult GetCustomer(string cpf = null, string name = null, int? cashOperatorId = null, bool validaCpf = true)
        {
            // Delegates to RemoteControlClass inside a using block, so that instance is disposed
            // once the customer has been read.
            GetCustomerResult result = new GetCustomerResult();

            using (RemoteControlClass remoteControlClass = new RemoteControlClass())
            {
                result = remoteControlClass.GetCustomer(cpf, name, cashOperatorId, validaCpf);
            }

            return result;
        }

        /// <summary>
        /// Recupera informações de configuração
        /// </summary>
        [HttpGet]
        public GetParameterResult GetParameter(string parameter)
        {
            // Both shorter overloads forward to the three-argument form with null for defaultValue
            // and/or parameterType.
            return GetParameter(parameter, null, null);
        }

        /// <summary>
        /// Recupera informações de configuração
        /// </summary>
        [HttpGet]
        public GetParameterResult GetParameter(string parameter, string defaultValue)
        {
            return GetParameter(parameter, defaultValue, null);
        }

        /// <summary>
        /// Recupera informações de configuração
        /// </summary>
        [HttpGet]
        public GetParameterResult GetParameter(string parameter, string defaultValue, string parameterType)
        {
            // MensagemErro is not created up front; each error path assigns a new list before
            // adding its message, so on success it stays whatever the result type initializes it
            // to.
            GetParameterResult result = new GetParameterResult();
            result.Resultado = true;

            #region Definição dos path de conexão

            FileInfo file = new FileInfo(OmniConfiguration.DatabaseFile);

            if (!File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro = new List<string>();
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");

                return result;
            }

            OmniServiceBase.OpenConnection();

            #endregion Definição dos path de conexão

            #region Verificação se o parâmetro já existe

            // Exact title match through the raw connection table. Only when no row exists is the
            // value built from defaultValue and parameterType instead.
            var lxParametro = DatabaseModel.Connection.Table<LjvParametroModel>().FirstOrDefault(it => it.TituloParametro == parameter);

            #endregion Verificação se o parâmetro já existe

            #region Populando o resultado caso o parâmetro já exista

            if (lxParametro != null)
            {
                // The stored type code picks the value field: 1 reads an int, 2 a string, 4 a
                // bool. Code 3, described in its own message as DateTime, and any other code
                // return Resultado false.
                switch (lxParametro.LxDatatypeParametro)
                {
                    case 1:
                        // With a blank defaultValue the parameter is read without a fallback.
                        // Otherwise the default is parsed first; an unparsable int default becomes
                        // 0, so "abc" reads with fallback 0.
                        if (string.IsNullOrWhiteSpace(defaultValue) == true)
                        {
                            result.ValueInt = Parameter.GetParameter<int>(parameter);
                        }
                        else
                        {
                            int defaultInt = 0; int.TryParse(defaultValue, out defaultInt);
                            result.ValueInt = Parameter.GetParameter<int>(parameter, defaultInt, true);
                        }

                        result.Type = "int";

                        break;
                    case 2:
                        if (string.IsNullOrWhiteSpace(defaultValue) == true)
                        {
                            result.ValueString = Parameter.GetParameter<string>(parameter);
                        }
                        else
                        {
                            result.ValueString = Parameter.GetParameter<string>(parameter, defaultValue, true);
                        }

                        result.Type = "string";

                        break;
                    case 3:
                        result.Resultado = false;
                        result.MensagemErro = new List<string>();
                        result.MensagemErro.Add($"O tipo de parâmetro \"3 - DateTime\" que está registrado no banco de dados ainda não é tratado.");
                        break;
                    case 4:
                        if (string.IsNullOrWhiteSpace(defaultValue) == true)
                        {
                            result.ValueBool = Parameter.GetParameter<bool>(parameter);
                        }
                        else
                        {
                            // An unparsable bool default becomes false.
                            bool defaultBool = false; bool.TryParse(defaultValue, out defaultBool);
                            result.ValueBool = Parameter.GetParameter<bool>(parameter, defaultBool, true);
                        }

                        result.Type = "bool";

                        break;
                    default:
                        result.Resultado = false;
                        result.MensagemErro = new List<string>();
                        result.MensagemErro.Add($"O tipo de parâmetro que está registrado no banco de dados \"{lxParametro.LxDatatypeParametro}\" não é tratado.");
                        break;
                }

                return result;
            }

            #endregion Populando o resultado caso o parâmetro já exista

            #region Adicionando o parâmetro (com valor default)

            // For an unknown parameter, SetParameterValue fills the result from defaultValue.
            // Conversion exceptions such as FormatException or OverflowException become an error
            // result that contains the full exception text.
            try
            {
                this.SetParameterValue(parameterType, defaultValue, ref result);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = new List<string>();
                result.MensagemErro.Add($"Erro transformando o valor do parâmetro.\n\n{ex}");
            }

            #endregion Adicionando o parâmetro (com valor default)

            return result;
        }

        /// <summary>
        /// Recupera parametros com parte do nome em comum
        /// </summary>
        [HttpGet]
        public GetParametersGroupResult GetParametersGroup(string groupName)
        {
            // Returns every parameter whose title contains groupName as a substring, mapped from
            // title to value.
            GetParametersGroupResult result = new GetParametersGroupResult();
            result.Resultado = true;
            result.MensagemErro = new List<string>();

            #region Definição dos path de conexão

            FileInfo file = new FileInfo(OmniConfiguration.DatabaseFile);

            if (!File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro = new List<string>();
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");

                return result;
            }

            OmniServiceBase.OpenConnection();

            #endregion Definição dos path de conexão

            #region Leitura dos parâmetros do grupo

            // Null titles and values become empty strings. Keys ignore case, so ToDictionary
            // throws if two titles differ only in case, and that exception is not caught here.
            var lxParametro = DatabaseModel.Connection.Table<LjvParametroModel>().Where(it => it.TituloParametro.Contains(groupName)).ToDictionary(mc => mc.TituloParametro ?? "".ToString(), mc => mc.ValorParametro ?? "".ToString(), StringComparer.OrdinalIgnoreCase);

            #endregion Leitura dos parâmetros do grupo

            result.Parameters = lxParametro;

            return result;
        }

        /// <summary>
        /// Preenche o valor do parâmetro pelo tipo recebido
        /// </summary>
        private void SetParameterValue(string parameterType, string defaultValue, ref GetParameterResult getParameterResult)
        {
            // Without a type, a parameter that does not exist cannot be converted, so the result
            // is marked as failed.
            if (parameterType == null)
            {
                getParameterResult.Resultado = false;
                getParameterResult.MensagemErro = new List<string>();
                getParameterResult.MensagemErro.Add("Parâmetro não encontrado e o tipo de dado não foi passado.");

                return;
            }

            // The type name is trimmed and lowercased, so " Int " is accepted as "int", and that
            // normalized name is stored in Type.
            parameterType = parameterType.TrimStart().TrimEnd().ToLower();

            if (parameterType.InList("string", "bool", "int", "short", "byte", "decimal", "double"))
            {
                getParameterResult.Type = parameterType;

                #region Inicialização dos valores passados

                switch (parameterType.TrimStart().TrimEnd().ToLower())
                {
                    case "string":
                        getParameterResult.ValueString = string.IsNullOrWhiteSpace(defaultValue) ? "" : defaultValue;
                        break;
                    case "bool":
                        // A blank default gives "false". Other text must parse as a boolean; for
                        // example, "sim" throws FormatException, which GetParameter turns into an
                        // error result.
                        getParameterResult.ValueBool = (bool)Convert.ChangeType(string.IsNullOrWhiteSpace(defaultValue) ? "false" : defaultValue.ToLower(), typeof(bool), new System.Globalization.CultureInfo("pt-BR"));
                        break;
                    case "int":
                        // Integer conversions use pt-BR and throw on text that does not fit the
                        // type; for example, "300" as byte raises OverflowException.
                        getParameterResult.ValueInt = (int)Convert.ChangeType(string.IsNullOrWhiteSpace(defaultValue) ? "0" : defaultValue, typeof(int), new System.Globalization.CultureInfo("pt-BR"));
                        break;
                    case "short":
                        getParameterResult.ValueShort = (Int16)Convert.ChangeType(string.IsNullOrWhiteSpace(defaultValue) ? "0" : defaultValue, typeof(Int16), new System.Globalization.CultureInfo("pt-BR"));
                        break;
                    case "byte":
                        getParameterResult.ValueByte = (byte)Convert.ChangeType(string.IsNullOrWhiteSpace(defaultValue) ? "0" : defaultValue, typeof(byte), new System.Globalization.CultureInfo("pt-BR"));
                        break;
                    case "decimal":
                        // Dots are turned into commas before parsing with pt-BR, where the comma
                        // is the decimal separator; for example, "1.5" becomes "1,5" and parses as
                        // 1.5.
                        getParameterResult.ValueDecimal = (decimal)Convert.ChangeType(string.IsNullOrWhiteSpace(defaultValue) ? "0" : defaultValue.Replace('.', ','), typeof(decimal), new System.Globalization.CultureInfo("pt-BR"));
                        break;
                    case "double":
                        getParameterResult.ValueDouble = (double)Convert.ChangeType(string.IsNullOrWhiteSpace(defaultValue) ? "0" : defaultValue.Replace('.', ','), typeof(double), new System.Globalization.CultureInfo("pt-BR"));
                        break;
                    default:
                        break;
                }

                #endregion Inicialização dos valores passados
            }
            else
            {
                getParameterResult.Resultado = false;
                getParameterResult.MensagemErro = new List<string>();
                getParameterResult.MensagemErro.Add($"O tipo de parâmetro passado \"{parameterType}\" não é tratado.");
                return;
            }
        }

        /// <summary>
        /// Configuração fiscal
        /// </summary>
        [HttpGet]
        public FiscalTypeEnum GetFiscalType()
        {
            // Sets the working directory and creates the Danfe folders before loading the fiscal
            // file. GetNFCe relies on this when it calls GetFiscalType to pick its subfolder.
            EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace(@"database", @"");
            CreateDirectories(EnvironmentBase.CurrentDirectory);
            FiscalFile.Default.LoadFiscalFile();

            return FiscalFile.Default.FiscalType;
        }

        /// <summary>
        /// Status do terminal
        /// </summary>
        [HttpGet]
        public TerminalStatusResult GetTerminalStatus()
        {
            // The public GetTerminalStatus overloads differ only in which of cash-period id and
            // operator id they pass to the private method. Only the last one forwards
            // verificaDataAnterior; the others pass false.
            return GetTerminalStatus(null, null, false);
        }

        /// <summary>
        /// Status do terminal informando o id do período de caixa
        /// </summary>
        [HttpGet]
        public TerminalStatusResult GetTerminalStatus(Guid idCaixaCtrl, bool indicaSelfCheckout = false)
        {
            return GetTerminalStatus(idCaixaCtrl, null, false, indicaSelfCheckout);
        }

        /// <summary>
        /// Status do terminal informando o id do operador de caixa
        /// </summary>
        [HttpGet]
        public TerminalStatusResult GetTerminalStatus(int idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            return GetTerminalStatus(null, idOperadorCaixa, false, indicaSelfCheckout);
        }

        /// <summary>
        /// Status do terminal informando o id do operador de caixa
        /// </summary>
        [HttpGet]
        public TerminalStatusResult GetTerminalStatus(int idOperadorCaixa, bool verificaDataAnterior, bool indicaSelfCheckout = false)
        {
            return GetTerminalStatus(null, idOperadorCaixa, verificaDataAnterior, indicaSelfCheckout);
        }

        /// <summary>
        /// Período de caixa informando o id do operador de caixa
        /// </summary>
        [HttpGet]
        public GetPeriodsRemoteControlResult GetPeriodsRemoteControl(int idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            // Passes straight through to RemoteControlClass.
            RemoteControlClass remoteControlClass = new RemoteControlClass();

            return remoteControlClass.GetPeriodsRemoteControl(idOperadorCaixa, indicaSelfCheckout);
        }

        /// <summary>
        /// Recupera os resumos de pagamentos
        /// </summary>
        [HttpGet]
        public GetPeriodPaymentsRemoteControlResult GetPeriodPaymentsRemoteControl(Guid idCaixaCtrl, bool indicaSelfCheckout = false)
        {
            RemoteControlClass remoteControlClass = new RemoteControlClass();

            // Summaries are requested by cash period here and by operator in the next overload;
            // the other key is passed as null.
            return remoteControlClass.GetPeriodPaymentsRemoteControl(idCaixaCtrl, null, indicaSelfCheckout);
        }

        /// <summary>
        /// Recupera os resumos de pagamentos
        /// </summary>
        [HttpGet]
        public GetPeriodPaymentsRemoteControlResult GetPeriodPaymentsRemoteControl(int idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            RemoteControlClass remoteControlClass = new RemoteControlClass();

            return remoteControlClass.GetPeriodPaymentsRemoteControl(null, idOperadorCaixa, indicaSelfCheckout);
        }

        /// <summary>
        /// Recupera a NFC-e e CF-e
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetNFCe(string nfce)
        {
            #region Definição dos path de conexão

            FileInfo file = new FileInfo(OmniConfiguration.DatabaseFile);

            // This check sits outside the try, so a missing database throws a plain Exception
            // instead of the 400 HttpResponseException used below.
            if (!File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
            {
                throw new Exception("O banco de dados do terminal mestre não foi encontrado.");
            }

            OmniServiceBase.OpenConnection();

            #endregion Definição dos path de conexão

            #region Instância default de emissão das NFC-e e CF-e

            string fileInfoName = GetFiscalType() == FiscalTypeEnum.NFCe ? "NFCe" : "CFe";

            #endregion Instância default de emissão das NFC-e e CF-e

            #region Controle dos tipos de imagem suportados para retorno URL

            // NFCE_TIPO_IMAGEM defaults to GIF. It is checked case-insensitively against GIF, JPG,
            // JPEG, PNG and BMP, but the configured spelling is kept for the extension; any other
            // value becomes GIF.
            string imgType = Parameter.GetParameter<string>("NFCE_TIPO_IMAGEM", "GIF", true);
            imgType = imgType.ToUpper().InList("GIF", "JPG", "JPEG", "PNG", "BMP") ? imgType : "GIF";

            #endregion Controle dos tipos de imagem suportados para retorno URL

            string danfeFolder = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "") + $@"Danfe\{fileInfoName}";
            string path = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "") + $@"Danfe\{fileInfoName}\{nfce}.{imgType}";

            try
            {
                // nfce comes from the request and is placed directly into the path, so a name that
                // resolves outside the Danfe subfolder is refused before any file is opened.
                if (!IsInsideFolder(danfeFolder, path))
                {
                    throw new ArgumentException("Nome de arquivo inválido.", nameof(nfce));
                }

                HttpResponseMessage httpResponseMessage = new HttpResponseMessage(System.Net.HttpStatusCode.OK);
                // A missing file throws FileNotFoundException here, which the catch turns into a
                // 400 response. On success the open stream becomes the response content.
                FileStream fs = new FileStream(path, System.IO.FileMode.Open);

                httpResponseMessage.Content = new StreamContent(fs);
                httpResponseMessage.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                httpResponseMessage.Content.Headers.Add("Content-Disposition", $@"inline; filename={nfce}{string.Format(@".{0}", imgType)}");

                return httpResponseMessage;
            }
            catch (Exception ex)
            {
                HttpResponseMessage httpResponseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest);
                httpResponseMessage.Content = new StringContent(ex.GetCompleteExceptionMessage());

                Logging.Write(Logging.Event.WebAPIError, $@"{ex.GetCompleteExceptionMessage()}", new ParameterHashLog(null));

                throw new HttpResponseException(httpResponseMessage);
            }
        }

        /// <summary>
        /// GET form: prints a single text through PrintTextInternal.
        /// </summary>
        [HttpGet]
        public PrintTextResult PrintText(string textToPrint, string basePrinter = "")
        {
            return PrintTextInternal(textToPrint, basePrinter);
        }

        /// <summary>
        /// POST form: prints the TextToPrintBefore list, then the TextToPrintAfter list, without
        /// any DANFE. Each list stops at its first failure and records the 1-based item number,
        /// while a failure in the before list does not stop the after list.
        /// </summary>
        [HttpPost]
        public PrintDanfeResult PrintText(XmlDanfeInfosToPrint textToPrint, string basePrinter = "")
        {
            PrintDanfeResult result = new PrintDanfeResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
                ResultadoTextPrintBefore = true,
                MensagemErroTextPrintBefore = new List<string>(),
                ResultadoTextPrintAfter = true,
                MensagemErroTextPrintAfter = new List<string>(),
            };

            #region Impressão do texto antes

            if (textToPrint.TextToPrintBefore != null && textToPrint.TextToPrintBefore.Count > 0)
            {
                int i = 0;

                foreach (var item in textToPrint.TextToPrintBefore)
                {
                    i++;

                    PrintTextResult fiscalRetorno = new PrintTextResult()
                    {
                        Resultado = true,
                        MensagemErro = new List<string>(),
                    };

                    try
                    {
                        // Blank items are skipped, and the preset success result lets the loop
                        // move on.
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            fiscalRetorno = PrintTextInternal(item, basePrinter);
                        }

                        if (fiscalRetorno.Resultado == false)
                        {
                            result.ResultadoTextPrintBefore = false;
                            result.MensagemErroTextPrintBefore.Add($"Erro imprimindo o {i} texto antes da DANFe\n\n{fiscalRetorno.MensagemErro}");

                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        result.ResultadoTextPrintBefore = false;
                        result.MensagemErroTextPrintBefore.Add($"Exceção imprimindo o {i} texto antes da DANFe\n\n{ex.GetCompleteExceptionMessage()}");

                        break;
                    }
                }
            }

            #endregion Impressão do texto antes

            #region Impressão do texto depois

            if (textToPrint.TextToPrintAfter != null && textToPrint.TextToPrintAfter.Count > 0)
            {
                int i = 0;

                foreach (var item in textToPrint.TextToPrintAfter)
                {
                    i++;

                    PrintTextResult fiscalRetorno = new PrintTextResult()
                    {
                        Resultado = true,
                        MensagemErro = new List<string>(),
                    };

                    try
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            fiscalRetorno = PrintTextInternal(item, basePrinter);
                        }

                        if (fiscalRetorno.Resultado == false)
                        {
                            result.ResultadoTextPrintAfter = false;
                            result.MensagemErroTextPrintAfter.Add($"Erro imprimindo o {i} texto depois da DANFe\n\n{fiscalRetorno.MensagemErro}");

                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        result.ResultadoTextPrintAfter = false;
                        result.MensagemErroTextPrintAfter.Add($"Exceção imprimindo o {i} texto depois da DANFe\n\n{ex.GetCompleteExceptionMessage()}");

                        break;
                    }
                }
            }

            #endregion Impressão do texto depois

            return result;
        }

        /// <summary>
        /// Prints the consumer receipt DANFE from XML and URL, wrapped in optional before and after
        /// texts. It then prints NFe PDFs for each key in ChaveNfeList, followed by the after texts
        /// again. Results for each stage are kept in separate flags and message lists.
        /// </summary>
        [HttpPost]
        public PrintDanfeResult PrintDanfe(XmlDanfeInfosToPrint xmlDanfeInfos, string basePrinter = "")
        {
            PrintDanfeResult result = new PrintDanfeResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
                ResultadoTextPrintBefore = true,
                MensagemErroTextPrintBefore = new List<string>(),
                ResultadoTextPrintAfter = true,
                MensagemErroTextPrintAfter = new List<string>(),
                ResultadoPrintDanfeNFE = true,
                MensagemErroPrintDanfeNFE = new List<string>(),
            };

            #region Definição dos path de conexão

            FileInfo file = new FileInfo(OmniConfiguration.DatabaseFile);

            if (!File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");

                return result;
            }

            OmniServiceBase.OpenConnection();

            #endregion Definição dos path de conexão

            string impressoraMobile = Parameter.GetParameter<string>("IMPRESSORA_MOBILE", "", true);
            string impressoraPadraoNFCe = Parameter.GetParameter<string>("IMPRESSORA_NFCE", "", true);

            // Same printer choice as PrintTextInternal; the NFe PDF printing below also uses this
            // name.
            string nomeImpressora = !basePrinter.IsNullOrEmpty() ? basePrinter :
                                    !impressoraMobile.IsNullOrEmpty() ? impressoraMobile :
                                    impressoraPadraoNFCe;

            // i counts exceptions thrown by Print. The loop repeats while i is 1 or 2, so an
            // exception causes up to two more attempts, three in all. A false return from Print,
            // or missing XML or URL, ends after one pass.
            int i = 0;

            do
            {
                PrintNFCe printNFC = new PrintNFCe();
                printNFC.PortName = Parameter.GetParameter<string>("IMPRESSORA_NFCE_PORTA");
                printNFC.BasePrinter = $"{nomeImpressora}";
                printNFC.PrintTimeOut = Parameter.GetParameter<int>("IMPRESSORA_NFCE_TIMEOUT_IMPRESSAO", 60, true);

                if (xmlDanfeInfos.XmlDanfe != null && xmlDanfeInfos.UrlDanfe != null)
                {
                    #region Impressão do texto antes (por cima do cupom)

                    // The before texts are inside the retry loop, so each retry pass prints them
                    // again.
                    if (xmlDanfeInfos.TextToPrintBefore != null && xmlDanfeInfos.TextToPrintBefore.Count > 0)
                    {
                        int j = 0;

                        foreach (var item in xmlDanfeInfos.TextToPrintBefore)
                        {
                            j++;

                            PrintTextResult fiscalRetorno = new PrintTextResult()
                            {
                                Resultado = true,
                                MensagemErro = new List<string>(),
                            };

                            try
                            {
                                if (!string.IsNullOrWhiteSpace(item))
                                {
                                    fiscalRetorno = PrintTextInternal(item, basePrinter);
                                }

                                if (fiscalRetorno.Resultado == false)
                                {
                                    result.ResultadoTextPrintBefore = false;
                                    result.MensagemErroTextPrintBefore.Add($"Erro imprimindo o {j} texto antes da DANFe\n\n{fiscalRetorno.MensagemErro}");

                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                result.ResultadoTextPrintBefore = false;
                                result.MensagemErroTextPrintBefore.Add($"Exceção imprimindo o {j} texto antes da DANFe\n\n{ex.GetCompleteExceptionMessage()}");

                                break;
                            }
                        }
                    }

                    #endregion Impressão do texto antes (por cima do cupom)

                    printNFC.Xml = xmlDanfeInfos.XmlDanfe;
                    printNFC.UrlAutorizacao = xmlDanfeInfos.UrlDanfe;

                    // The fiscal file is reloaded on every pass to choose the DANFE layout. A type
                    // other than NFCe or CFe returns at once, skipping the after texts and the NFe
                    // PDFs.
                    EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace(@"database", @"");
                    FiscalFile.Default.LoadFiscalFile();

                    switch (FiscalFile.Default.FiscalType)
                    {
                        case FiscalTypeEnum.NFCe:
                            printNFC.TipoDanfe = LxTipoImpressaoDanfe.DanfeNFCe;
                            break;
                        case FiscalTypeEnum.CFe:
                            printNFC.TipoDanfe = LxTipoImpressaoDanfe.DanfeCFe;
                            break;
                        default:
                            result.Resultado = false;
                            result.MensagemErro.Add($"Tipo fiscal não definido");
                            return result;
                    }

                    printNFC.Tipo = 1;

                    try
                    {
                        // Error messages from every attempt accumulate in MensagemErro.
                        if (printNFC.Print() == false)
                        {
                            result.Resultado = false;
                            result.MensagemErro.Add(printNFC.LastError);
                        }
                    }
                    catch (Exception ex)
                    {
                        result.Resultado = false;
                        result.MensagemErro.Add(ex.GetCompleteExceptionMessage());

                        i++;
                    }
                }
            }
            while (i > 0 && i <= 2);

            #region Impressão do texto depois

            // The after texts for the consumer receipt print only when XML and URL were both
            // given, even if printing that receipt failed.
            if (xmlDanfeInfos.XmlDanfe != null && xmlDanfeInfos.UrlDanfe != null && xmlDanfeInfos.TextToPrintAfter != null && xmlDanfeInfos.TextToPrintAfter.Count > 0)
            {
                int j = 0;

                foreach (var item in xmlDanfeInfos.TextToPrintAfter)
                {
                    j++;

                    PrintTextResult fiscalRetorno = new PrintTextResult()
                    {
                        Resultado = true,
                        MensagemErro = new List<string>(),
                    };

                    try
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            fiscalRetorno = PrintTextInternal(item, basePrinter);
                        }

                        if (fiscalRetorno.Resultado == false)
                        {
                            result.ResultadoTextPrintAfter = false;
                            result.MensagemErroTextPrintAfter.Add($"Erro imprimindo o {j} texto depois da DANFe\n\n{fiscalRetorno.MensagemErro}");

                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        result.ResultadoTextPrintAfter = false;
                        result.MensagemErroTextPrintAfter.Add($"Exceção imprimindo o {j} texto depois da DANFe\n\n{ex.GetCompleteExceptionMessage()}");

                        break;
                    }
                }
            }

            #endregion Impressão do texto depois

            #region Impressão DANFE NFE

            // For each NFe key, the PDF Danfe\NFe\{key}.pdf is sent to the printer by running the
            // PDF executable from the current directory with -print-to. A missing or out-of-folder
            // file adds an error and the loop moves on to the next key.
            if (xmlDanfeInfos.ChaveNfeList != null)
            {
                try
                {
                    foreach (var item in xmlDanfeInfos.ChaveNfeList)
                    {
                        #region Obtem o caminho do sumatra

                        // TIMEOUT_INTERVAL_PRINT is in seconds and defaults to 3, so 3 becomes
                        // 3000 ms of waiting after each document is launched.
                        int timeoutSumatra = (Parameter.GetParameter<int>("TIMEOUT_INTERVAL_PRINT", 3, true) * 1000);
                        string printerNameNFE = Parameter.GetParameter<string>("IMPRESSORA_NFE");
                        string danfeFolder = OmniConfiguration.DatabaseLocation.ToLower().Replace(@"database", @"") + $@"Danfe\{"NFe"}";
                        string path = OmniConfiguration.DatabaseLocation.ToLower().Replace(@"database", @"") + $@"Danfe\{"NFe"}\{item}.{"pdf"}";
                        string sumatraPath = EnvironmentBase.CurrentDirectory + "\\SumatraPDF.exe";
                        // Double quotes are removed from the printer name so it cannot break out
                        // of the quoted argument; a null name becomes "".
                        string arguments = "-print-to " + '"' + (nomeImpressora ?? "").Replace("\"", "") + '"' + " -print-settings " + '"' + "noscale" + '"' + " " + '"' + path + '"';

                        #endregion Obtem o caminho do sumatra

                        if (IsInsideFolder(danfeFolder, path) && File.Exists(path))
                        {
                            // The external process runs on its own thread, which waits for it to
                            // exit. Failures there are only written to the console and never reach
                            // the result.
                            Thread t3 = new Thread(() =>
                            {
                                ProcessStartInfo info = new ProcessStartInfo
                                {
                                    FileName = sumatraPath,
                                    Arguments = arguments,
                                    // Oculta a janela do processo
                                    CreateNoWindow = true,
                                    // Não usa o shell do sistema operacional
                                    UseShellExecute = false
                                };

                                try
                                {
                                    using (Process process = Process.Start(info))
                                    {
                                        process.WaitForExit();
                                    }
                                    Console.WriteLine("Impressão concluída com sucesso!");
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Erro ao imprimir: " + ex.Message);
                                }
                            });

                            t3.Start();
                            // The request thread waits a fixed time and does not join the worker
                            // thread, so a print that takes longer keeps running after the next
                            // document or the response.
                            Thread.Sleep(timeoutSumatra);
                        }
                        else
                        {
                            result.ResultadoPrintDanfeNFE = false;
                            result.MensagemErroPrintDanfeNFE.Add("O arquivo " + item + ".pdf não foi localizado na pasta.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception while preparing or launching returns at once, skipping the
                    // remaining keys and the footer texts.
                    result.ResultadoPrintDanfeNFE = false;
                    result.MensagemErroPrintDanfeNFE.Add($"Exceção imprimindo a danfe NFE \n\n{ex.GetCompleteExceptionMessage()}");

                    return result;
                }

                #region Impressão rodapé

                // This footer runs whenever ChaveNfeList is non-null. When the consumer receipt
                // was also printed, the after texts are printed a second time here.
                if (xmlDanfeInfos.TextToPrintAfter != null && xmlDanfeInfos.TextToPrintAfter.Count > 0)
                {
                    int j = 0;

                    foreach (var item in xmlDanfeInfos.TextToPrintAfter)
                    {
                        j++;

                        PrintTextResult fiscalRetorno = new PrintTextResult()
                        {
                            Resultado = true,
                            MensagemErro = new List<string>(),
                        };

                        try
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                fiscalRetorno = PrintTextInternal(item, basePrinter);
                            }

                            if (fiscalRetorno.Resultado == false)
                            {
                                result.ResultadoTextPrintAfter = false;
                                result.MensagemErroTextPrintAfter.Add($"Erro imprimindo o {j} texto depois da DANFe\n\n{fiscalRetorno.MensagemErro}");

                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            result.ResultadoTextPrintAfter = false;
                            result.MensagemErroTextPrintAfter.Add($"Exceção imprimindo o {j} texto depois da DANFe\n\n{ex.GetCompleteExceptionMessage()}");

                            break;
                        }
                    }
                }

                #endregion Impressão rodapé
            }

            #endregion Impressão DANFE NFE

            return result;
        }


        /// <summary>
        /// Promoções ativas
        /// </summary>
        [HttpGet]
        public GetPromotionsRemoteControlResult GetActivePromotions()
        {
            // Promotions starts as an empty list, so a database failure still returns a non-null
            // collection.
            GetPromotionsRemoteControlResult result = new GetPromotionsRemoteControlResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
                Promotions = new List<Promotion.Business.PrmPromocao>(),
            };

            #region Definição dos path de conexão

            FileInfo file = new FileInfo(OmniConfiguration.DatabaseFile);

            if (!File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");

                return result;
            }

            OmniServiceBase.OpenConnection();

            #endregion Definição dos path de conexão

            #region Ativação dos motores

            Promotion.Business.PromotionEngine process = new Promotion.Business.PromotionEngine();

            #endregion Ativação dos motores

            // The suggested promotions are materialized into a list for the response.
            result.Promotions = process.GetSuggestedPromos().ToList();

            return result;
        }

        /// <summary>
        /// Impressoras
        /// </summary>
        [HttpGet]
        public GetAvailablePrintersResult GetAvailablePrinters()
        {
            // Needs no database; it only lists the printers PrintTools reports.
            return new GetAvailablePrintersResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
                AvailablePrinters = PrintTools.GetAvailablePrinters(),
            };
        }

        /// <summary>
        /// Recupera o relatório de vendas do vendedor
        /// </summary>
        [HttpGet]
        public GetSaleReportRemoteControlResult GetSaleReport(int idVendedor)
        {
            GetSaleReportRemoteControlResult result = new GetSaleReportRemoteControlResult()
            {
                Resultado = true,
                MensagemErro = new List<string>()
            };

            // Only the master terminal queries its own database. Other terminals forward the
            // request to the primary bus through SCRemoteControlClient, using the configured user,
            // password and app id, and return its result unchanged.
            if (OmniConfiguration.MasterTerminal == true)
            {
                #region Definição dos path de conexão

                FileInfo file = new FileInfo(OmniConfiguration.DatabaseFile);

                if (!File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");

                    return result;
                }

                OmniServiceBase.OpenConnection();

                #endregion Definição dos path de conexão

                #region Chamada da consulta

                try
                {
                    List<Salesmen> saleReportListOrig = new Salesmen().PesquisarVendasVendedorMob(idVendedor).ToList();

                    List<SaleReportHeader> saleReportList = new List<SaleReportHeader>();

                    // Each salesman row is copied into a SaleReportHeader through
                    // CopyPropertiesFrom, so only the fields the two types share reach the client.
                    saleReportListOrig.ForEach(saleReportOrig =>
                    {
                        SaleReportHeader saleReport = new SaleReportHeader();
                        saleReport.CopyPropertiesFrom(saleReportOrig, false);
                        saleReportList.Add(saleReport);
                    });

                    result.SaleReport = saleReportList;
                }
                catch (Exception ex)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add("Erro ao consultar o relatorio de vendas: " + ex.GetCompleteExceptionMessage());

                    return result;
                }

                #endregion Chamada da consulta
            }
            else
            {
                result = new SCRemoteControlClient(OmniConfiguration.UxPrimaryBus,
                                                    OmniConfiguration.UxUserName,
                                                    OmniConfiguration.UxPassword,
                                                    OmniConfiguration.UxAppId).GetSaleReport(idVendedor);
            }

            return result;
        }
    }
}
