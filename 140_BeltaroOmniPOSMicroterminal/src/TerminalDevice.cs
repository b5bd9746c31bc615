/*
 * Runs a set of keypad terminals with two-line, sixteen-column displays. It reads keys and writes
 * text through a native library, and offers menus for price, product and stock lookup, for
 * opening, changing and cancelling pre-attendance orders, and for loyalty customer lookup by CPF.
 * InitializeMicroterminalDevice must run first: it checks the library folder, writes each selected
 * model's ini file and fills Terminals, probes ConfigLpt on a side thread, and creates
 * ProcessThread, which StartProcess then starts. Process loops over every terminal and dispatches
 * on the Process and SubProcess pair kept in its MicroterminalStorage. Each step method does one
 * short slice of work per call and keeps its progress in flags such as WaitKey and WaitUserAction,
 * so a terminal's dialog moves forward over many loop passes. Store, price table, display timing
 * and cursor settings are statics shared by every terminal.
 */
namespace Beltaro.OmniPOS.Microterminal
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Net;
	using System.Net.Sockets;
	using System.Reflection;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Collections.ObjectModel;
	using System.IO;
	using Beltaro.OmniPOS.ServiceClient;
	using Beltaro.OmniPOS.Catalog.Business;
	using Beltaro.OmniPOS.Request.Business;
	using Beltaro.OmniPOS.CashManagement.Business;
	using Beltaro.OmniPOS.Base.Business;
	using Beltaro.OmniPOS.Microterminal.Resources;
	using Beltaro.OmniPOS.Microterminal.ModelBase;

	/// <summary>
	/// Almost every member is static and shared by all terminals; instance state exists only for
	/// the two sockets used by the direct TCP test methods near the end.
	/// </summary>
	public class TerminalDevice : ModelBase.BindableBase
	{
		/// <summary>
		/// Chooses what PesquisaProduto shows on the second line: nothing extra for Product, the
		/// price for Price, the stock balance for Stock.
		/// </summary>
		public enum ProductQueryTypeEnum { Product, Price, Stock }
		/// <summary>
		/// With Sale, a confirmed customer is copied into the open order and the flow moves on to
		/// product entry; with Pesquisa the result is only shown and the flow returns to the main
		/// menu.
		/// </summary>
		public enum FidelidadeQueryTypeEnum { Pesquisa, Sale }
		/// <summary>
		/// PesquisaVendedor routes Sale to order identification under Process 2 and any other value
		/// to Process 3.
		/// </summary>
		public enum SalesmanQueryTypeEnum { JustQuery, Sale, Cancel }
		/// <summary>
		/// Sale looks up or creates an order to open or change; Cancel looks up an order so it can
		/// be cancelled.
		/// </summary>
		public enum RecebeIdTypeEnum { Sale, Cancel }

		/// <summary>
		/// The Process loop runs while this is true. Close clears it, and GetInputGeneral writes
		/// error logs only while it is true.
		/// </summary>
		public static bool ServiceRun { get; set; }

		/// <summary>
		/// Path of the terminals control file, built in InitializeMicroterminalDevice under the
		/// executable folder.
		/// </summary>
		public static string TerminalsFile { get; set; }
		/// <summary>
		/// Chooses between the control file and the SQLite table as the store for terminal state.
		/// It is set from whether TerminalsFile is non-empty, and initialization always builds a
		/// non-empty path.
		/// </summary>
		public static bool IsTerminalsFileCtrl { get; set; }

		/// <summary>
		/// When true, Process runs the socket display loop instead of the keypad service.
		/// InitializeMicroterminalDevice sets it to false before checking it.
		/// </summary>
		public static bool TesteDeConexaoDiretaComTerminal_TCP_IP { get; set; }

		/// <summary>
		/// Read from the parameter store on every access with default 0 and cast to the enum, so a
		/// parameter change takes effect on the next read.
		/// </summary>
		public static MicroterminalMostraFidelidadeVenda MostraFidelidadeVenda
		{
			get => (MicroterminalMostraFidelidadeVenda)Parameter.GetParameter<int>("MICROTERMINAL_MOSTRA_FIDELIDADE_VENDA", 0, true);
		}

		/// <summary>
		/// Rebuilt by Process from the stored terminal list whenever one of its entries is found to
		/// be null.
		/// </summary>
		static private ObservableCollection<Terminal> _Terminals;
		public static ObservableCollection<Terminal> Terminals
		{
			get => _Terminals;
			set => _Terminals = value;
		}

		/// <summary>
		/// Holds the boolean returned by the last ConfigLpt call, whether made on the probe thread
		/// or during initialization.
		/// </summary>
		static private bool _TerminalDeviceInitialized;
		public static bool TerminalDeviceInitialized
		{
			get => _TerminalDeviceInitialized;
			set => _TerminalDeviceInitialized = value;
		}

		static private ObservableCollection<MicroterminalModel> _MicroterminalModels;
		public static ObservableCollection<MicroterminalModel> MicroterminalModels
		{
			get => _MicroterminalModels;
			set => _MicroterminalModels = value;
		}

		/// <summary>
		/// Set to 888 during initialization and passed as the first argument to ConfigLpt.
		/// </summary>
		static private short _Port;
		public static short Port
		{
			get => _Port;
			set => _Port = value;
		}

		/// <summary>
		/// Set to 300 during initialization.
		/// </summary>
		static private short _Timeout;
		public static short Timeout
		{
			get => _Timeout;
			set => _Timeout = value;
		}

		/// <summary>
		/// Milliseconds Process sleeps after each full pass over the terminals; a value of 0 or
		/// less sleeps 1 ms. VerifyTeriminal reloads it from the "AtrasoNaDigitacao" parameter,
		/// default 5.
		/// </summary>
		static private int _ReadDelay;
		public static int ReadDelay {
			get => _ReadDelay;
			set => _ReadDelay = value;
		}
		/// <summary>
		/// When true, WriteText sends each line one character at a time through Dll_Echo and can
		/// pause between characters; when false it sends whole lines through Dll_Display.
		/// </summary>
		static private bool _EachCharacterDisplay;
		public static bool EachCharacterDisplay {
			get => _EachCharacterDisplay;
			set => _EachCharacterDisplay = value;
		}
		/// <summary>
		/// Pause in milliseconds between characters when EachCharacterDisplay is on.
		/// </summary>
		static private int _DisplayDelay;
		public static int DisplayDelay {
			get => _DisplayDelay;
			// Clamped to 0..500: setting 700 stores 500, setting -5 stores 0, setting 40 stores
			// 40.
			set => _DisplayDelay = value > 500 ? 500 : value < 0 ? 0 : value;
		}

		/// <summary>
		/// Written as the TmChar value into the RS-485 and Shellby ini files; loaded from the
		/// "TimeoutCharDllWilbor" parameter with default 3.
		/// </summary>
		static private int _TimeoutCharDllWilbor;
		public static int TimeoutCharDllWilbor
		{
			get => _TimeoutCharDllWilbor;
			set => _TimeoutCharDllWilbor = value;
		}

		/// <summary>
		/// Cursor shape used whenever input is being typed. VerifyTeriminal sets it from a
		/// parameter and falls back to BlinkingLowerHyphenType2 when the value is not one of the
		/// three shapes SetCursorType knows.
		/// </summary>
		static private TerminalCursorType _TerminalCursorType;
		public static TerminalCursorType TerminalCursorType
		{
			get => _TerminalCursorType;
			set => _TerminalCursorType = value;
		}

		/// <summary>
		/// Created at the end of InitializeMicroterminalDevice and started by StartProcess.
		/// Close(true) aborts it and sets it to null.
		/// </summary>
		public static Thread ProcessThread { get; set; }

		/// <summary>
		/// Runs DllGradualLoad so the ConfigLpt call can be abandoned if it does not return within
		/// 5000 ms.
		/// </summary>
		public static Thread DllGradualLoadThread { get; set; }
		/// <summary>
		/// Set to true before the probe thread starts and cleared by that thread only after
		/// ConfigLpt and Dll_Close return, so a true value after the wait means the call hung or
		/// threw.
		/// </summary>
		public static bool DllGradualLoading { get; set; }

		/// <summary>
		/// In service mode initialization first sleeps 5000 ms. The flag is also passed to error
		/// logging and copied into each terminal.
		/// </summary>
		static private bool _IsService;
		public static bool IsService
		{
			get => _IsService;
			set => _IsService = value;
		}
		/// <summary>
		/// Folder of the entry assembly. The GradualLibraries folder and the generated ini and
		/// library copies are resolved against it.
		/// </summary>
		static private string _CurrentDirectory;
		public static string CurrentDirectory {
			get => _CurrentDirectory;
			set => _CurrentDirectory = value;
		}
		static private bool _ImageVisible;
		public static bool ImageVisible {
			get => _ImageVisible;
			set => _ImageVisible = value;
		}
		/// <summary>
		/// Copied into every Terminal when it is created or initialized. VerifyTeriminal and
		/// FindCustomer1 read .Value, so it must be set before the loop runs.
		/// </summary>
		static private int? _IdTerminal;
		public static int? IdTerminal {
			get => _IdTerminal;
			set => _IdTerminal = value;
		}
		/// <summary>
		/// Store id shared by all terminals; used in the customer lookup and copied into every
		/// Terminal.
		/// </summary>
		static private int? _IdLoja;
		public static int? IdLoja {
			get => _IdLoja;
			set => _IdLoja = value;
		}
		static private string _CodLoja;
		public static string CodLoja {
			get => _CodLoja;
			set => _CodLoja = value;
		}
		/// <summary>
		/// Price table passed to product lookups. PesquisaProduto and the product entry step read
		/// .Value, so it must be set before products are scanned.
		/// </summary>
		static private int? _IdTabPreco;
		public static int? IdTabPreco {
			get => _IdTabPreco;
			set => _IdTabPreco = value;
		}

		#region DLL FUNCTIONS

		/// <summary>
		/// The path is relative, so it is resolved against the executable folder that startup checks.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "ConfigLpt")]
		private static extern bool ConfigLpt(short Porta, short TimeOut);

		/// <summary>
		/// DllGradualLoad calls this right after the probe ConfigLpt call returns.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Close")]
		private static extern void Dll_Close();

		/// <summary>
		/// Called to put a single character on a terminal's display, as WriteText, DisplayChar and
		/// the typing echo in GetInputGeneral do.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Echo")]
		private static extern int Dll_Echo(byte Terminal, char Dado);

		/// <summary>
		/// Takes a whole line of text; WriteText uses it when EachCharacterDisplay is off.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Display")]
		private static extern void Dll_Display(byte Terminal, string Dado);

		/// <summary>
		/// Polled for the next key of one terminal. Callers keep only the low byte, and
		/// GetInputGeneral treats 0 as no key pressed.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Get")]
		private static extern char Dll_Get(byte Terminal);

		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Print")]
		private static extern byte Dll_Print(byte Terminal, char Dado);

		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Serial")]
		private static extern byte Dll_Serial(byte Terminal, char Dado);

		/// <summary>
		/// WriteText clears the whole display through this before drawing unless told not to.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Clear")]
		private static extern void Dll_Clear(byte Terminal);

		/// <summary>
		/// Line and column are cast to byte by every caller.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_PosCur")]
		private static extern void Dll_PosCur(byte Terminal, byte Lin, byte Col);

		/// <summary>
		/// Receives the cursor code chosen in SetCursorType.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Cursor")]
		private static extern void Dll_Cursor(byte Terminal, char Dado);

		/// <summary>
		/// VerifyTeriminal treats a nonzero result as connected and zero as not responding.
		/// </summary>
		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Status")]
		private static extern byte Dll_Status(byte Terminal);

		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Aciona")]
		private static extern void Dll_Aciona(byte Terminal, byte Dado);

		[DllImport(@"GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Acesso")]
		private static extern int Dll_Acesso(string Cmd);

		#endregion

		/// <summary>
		/// Used only by the TCP test path: ConnectTerminal creates the listener and keeps the
		/// single accepted client for the send methods.
		/// </summary>
		private System.Net.Sockets.Socket _Listener;
		private System.Net.Sockets.Socket _ClientSocket;

		public static Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj FindCustomer1(string cpf, out string message)
		{
			message = "";
			Beltaro.OmniPOS.ServiceClient.Customer.CrmPfjResult crmPfjResult = null;

			try
			{
				using (var client = BeltaroActivator.CreateInstance<CustomerClient>())
				{
					// An empty service address ends the lookup with a "not configured" message and
					// no network call.
					client.ServiceBusAddress = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS", "", true);
					if (string.IsNullOrWhiteSpace(client.ServiceBusAddress))
					{
						message = "Serv. fidelidade\nnao configurado.";
						return null;
					}

					try
					{
						// Removing the handler before adding it keeps a single subscription even
						// when the same client object is handed out again; the empty catch ignores
						// any failure of the removal.
						client.DisplayMessageWindow -= client_DisplayMessageWindow;
					}
					catch
					{
					}
					client.DisplayMessageWindow += client_DisplayMessageWindow;

					// First() throws when the store row is missing; the outer catch turns that
					// into the generic lookup error.
					var LjvLoja = LjvLojaModel.Query<LjvLoja>(it => it.IdLoja == IdLoja).First();
					// IdLoja.Value and IdTerminal.Value throw when the statics are unset, which
					// the outer catch also reports as a lookup error.
					var teminalStatus = new TerminalManager().GetTerminalStatus(IdLoja.Value, IdTerminal.Value, DateTime.Today, false);
					// The cashier operator recorded for today's terminal status supplies the CPF
					// sent with the query, so the lookup is refused when no operator is found.
					var LjvVendedor = LjvVendedorModel.Query<LjvVendedor>(it => it.IdVendedor == teminalStatus.IdOperadorCaixaLoja).FirstOrDefault();
					if (LjvVendedor == null)
					{
						message = " Sem o operador\n  de caixa.../*\\Beltaro OmniPOS com\no cx. fechado./*\\ Pesq. cliente\nprecisa operador";
						Tools.SaveApplicationError($"Não foi possível recuperar o operador de caixa para usar o CPF na pesquisa de fidelidade.", IsService, false);
						return null;
					}

					// A false result from CheckService ends the lookup with an "unavailable"
					// message.
					bool geToken = client.CheckService();
					if (!geToken)
					{
						message = "  Fidelidade\nindisponivel...";
						return null;
					}

					// Punctuation is stripped before the query, so "123.456.789-09" becomes
					// "12345678909"; a null CPF becomes an empty string.
					cpf = (cpf ?? "")
						.Replace(".", "")
						.Replace("-", "")
						.Replace("/", "")
						.Replace(@"\", "");
					crmPfjResult = client.EnumCustomer(LjvLoja.IdBandeiraRede, 1, cpf, "", "", null, null, LjvLoja.CodBandeiraRede, LjvLoja.CodLoja, LjvVendedor.Cpf);
					// The error lines are joined with "\n" and thrown. The outer catch then
					// replaces message with its own "(exc)" text and rethrows.
					if (crmPfjResult.Resultado == false && crmPfjResult.MensagemErro != null)
					{
						var msg = "";
						foreach (var item in crmPfjResult.MensagemErro)
							msg += (string.IsNullOrWhiteSpace(item) ? "" : "\n") + item;
						message = "Erro pesquisando\ncliente...";
						throw new Exception(msg);
					}

					// A successful query with no rows counts as "not registered" and returns null.
					if (crmPfjResult.CrmPfjList.Count <= 0)
					{
						message = "CPF n cadastrado\nrealize cadastro";
						return null;
					}
				}
			}
			catch (Exception exc)
			{
				message = "Erro pesquisando\ncliente...(exc)";
				throw new Exception(exc.GetCompleteExceptionMessage());
			}

			// Reached only when the list has at least one entry.
			return crmPfjResult.CrmPfjList.First();
		}

		/// <summary>
		/// Stands in for a message box in the background service: it logs the text and answers No.
		/// It contains no await, so it runs synchronously and returns a completed task.
		/// </summary>
		async public static Task<MessageWindowReturn> client_DisplayMessageWindow(DisplayMessageWindowEventArgs args)
		{
			Tools.SaveApplicationError(args.Message, IsService, true);

			args.Return = MessageWindowReturn.No;
			return args.Return;
		}

		/// <summary>
		/// Uses the shared IdTabPreco, which may be null.
		/// </summary>
		public static CatVwSku GetProduct1(string skuId)
		{
			return CatVwSku.GetProduct(skuId, IdTabPreco, null);
		}

		/// <summary>
		/// ServiceRun is set before the thread starts so the loop condition is true on its first
		/// check. ProcessThread must already exist, which InitializeMicroterminalDevice arranges.
		/// </summary>
		public static void StartProcess()
		{
			ServiceRun = true;
			ProcessThread.Start();
		}

		/// <summary>
		/// Main polling loop, run on ProcessThread. Each pass repairs the terminal list if needed,
		/// then for each terminal checks its status and calls the one step method that its stored
		/// Process and SubProcess select. It ends when ServiceRun turns false, when
		/// Tools.VerifyService fails, or when every terminal with IdModel 1 stops answering.
		/// </summary>
		static private void Process()
		{
			// Test path: talks to one terminal over a raw socket through the instance methods and
			// loops forever without checking ServiceRun.
			if (TesteDeConexaoDiretaComTerminal_TCP_IP)
			{
				Terminal terminal = new Terminal("");
				TerminalDevice teminalDevice = new TerminalDevice();
				teminalDevice.ConnectTerminal();
				teminalDevice.ClearTerminalDisplay(terminal);
				teminalDevice.DisplayCursorPos(terminal, 0, 0);
				while (true)
				{
					// The second text is rebuilt on each pass, so it shows a fresh status reading
					// every cycle.
					string[] strs = new string[] { "Eu que estou es-\ncrevendo isso...", $"Status term: {teminalDevice.GetTerminalStatus(terminal)}", "Portanto term.IP\nfunc.com servico", "Basta fazer da\nmaneira correta." };
					foreach (var item in strs)
					{
						teminalDevice.ClearTerminalDisplay(terminal);
						teminalDevice.DisplayCursorPos(terminal, 0, 0);
						Thread.Sleep(500);
						teminalDevice.Display(terminal, item);
						Thread.Sleep(500);
					}
					Thread.Sleep(1000);
				}
			}

			while (ServiceRun)
			{
				// When VerifyService reports false, every process with the given name is killed,
				// ignoring failures, and the loop returns without changing ServiceRun.
				if (!Tools.VerifyService())
				{
					var processes = System.Diagnostics.Process.GetProcessesByName("Beltaro.OmniPOS.Microterminal.App").ToList();
					foreach (var process in processes)
					{
						try
						{
							if (!process.HasExited)
								process.Kill();
						}
						catch (Exception)
						{
						}
					}

					return;
				}
				// A null entry means the whole list is rebuilt from the file or the SQLite table,
				// depending on IsTerminalsFileCtrl. The event is logged as an encrypted message,
				// or as the key string when Encrypt returns one.
				if (Terminals.Count(it => it == null) > 0)
				{
					List<Tables.MicroterminalStorage> terminalStorages;
					if (IsTerminalsFileCtrl)
						terminalStorages = Tools.GetMicroterminalStorage(TerminalsFile);
					else
						terminalStorages = SQLiteMicroterminal.DatabaseModel.Connection.Table<Tables.MicroterminalStorage>().ToList();
					Terminals = new ObservableCollection<Terminal>();
					DataEcryption dataEcryption = new DataEcryption(CryptProvider.Rijndael);
					string errorMessageKeyString = "";
					string errorMessage = dataEcryption.Encrypt("Algum terminal na lista de terminais ficou nulo, a lista foi refeita.", out errorMessageKeyString);
					Tools.SaveApplicationError(string.IsNullOrWhiteSpace(errorMessageKeyString) ? errorMessage : errorMessageKeyString, false, false);
					foreach (var item in terminalStorages)
						Terminals.Add(new Terminal(TerminalsFile) { MicroterminalStorage = Tools.GetMicroterminalStorage(TerminalsFile, item.IdModel, item.Id), IdModel = item.IdModel, Id = item.Id, IdLoja = IdLoja ?? 0, IdTerminal = IdTerminal ?? 0 });
				}
				else if (Terminals.Count(it => it.MicroterminalStorage == null) > 0)
				{
					foreach (var item in Terminals.Where(it => it.MicroterminalStorage == null))
					{
						item.MicroterminalStorage = Tools.GetMicroterminalStorage(TerminalsFile, item.IdModel, item.Id);
						DataEcryption dataEcryption = new DataEcryption(CryptProvider.Rijndael);
						string errorMessageKeyString = "";
						string errorMessage = dataEcryption.Encrypt($"A variável \"MicroterminalStorage\" do terminal {item.Id} do modelo {item.IdModel} ficou nula. Variável recuperada.", out errorMessageKeyString);
						item.SaveTerminalError(string.IsNullOrWhiteSpace(errorMessageKeyString) ? errorMessage : errorMessageKeyString);
					}
				}

				// Counts terminals with IdModel 1 and collects those among them that did not
				// answer the status check. Together they decide the reset at the end of the pass.
				List<Terminal> terminalsDeleteUI = new List<Terminal>();
				int countMicroterminalModel1 = 0;
				foreach (var terminal in Terminals.ToList())
				{
					// A terminal taken off the list is told so and removed. The loop runs over a
					// copy of the list, so it goes on with the remaining terminals.
					if (terminal.TerminalInList == false)
					{
						terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
						terminal.MicroterminalStorage.TextInDisplay = $"  Terminal {terminal.MicroterminalStorage.Id}\n   Retirado...";
						ClearDisplay(terminal);
						Thread.Sleep(10);
						WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						terminal.Close();
						Terminals.Remove(terminal);
						continue;
					}

					// Runs before dispatch, so a terminal's first pass loads its saved state and
					// settings before any step method reads them.
					VerifyTeriminal(terminal, out var terminalConnected);

					if (terminal.MicroterminalStorage.IdModel == 1)
					{
						countMicroterminalModel1++;
						if (terminalConnected == false)
							terminalsDeleteUI.Add(terminal);
					}

					// Process picks the area (0 main menu, 1 lookups, 2 open order, 3 cancel, 4
					// loyalty) and SubProcess the step inside it. A pair with no case does nothing
					// on this pass.
					switch (terminal.MicroterminalStorage.Process)
					{
						case 0:
							switch (terminal.MicroterminalStorage.SubProcess)
							{
								case 0:
									_000_000_MainMenu(terminal);
									break;
							}
							break;
						case 1:
							switch (terminal.MicroterminalStorage.SubProcess)
							{
								case 0:
									_001_000_MenuConsultas(terminal);
									break;
								case 1:
									_001_001_PesqPreco(terminal);
									break;
								case 2:
									_001_002_PesqProduto(terminal);
									break;
								case 3:
									_001_003_PesqEstoque(terminal);
									break;
							}
							break;
						case 2:
							switch (terminal.MicroterminalStorage.SubProcess)
							{
								case 0:
									_002_000_Vend_RecebeVendedor(terminal);
									break;
								case 1:
									_002_001_Vend_RecebeIdentificacaoPedido(terminal);
									break;
								case 2:
									// If the order was lost, SubProcess is set back to order
									// identification, but the CPF step still runs on this pass and
									// does its own checks.
									if (terminal.LjvPedido == null)
										terminal.MicroterminalStorage.SubProcess = 1;
									_002_002_Vend_RecebeCPFFidelidade(terminal);
									break;
								case 3:
									_002_003_Vend_RecebeProduto(terminal);
									break;
								case 4:
									_002_004_Vend_Navega(terminal);
									break;
							}
							break;
						case 3:
							switch (terminal.MicroterminalStorage.SubProcess)
							{
								case 0:
									_003_000_Canc_RecebeVendedor(terminal);
									break;
								case 1:
									_003_001_Canc_RecebeIdentificacaoPedido(terminal);
									break;
							}
							break;
						case 4:
							switch (terminal.MicroterminalStorage.SubProcess)
							{
								case 0:
									_004_000_Fidelidade(terminal);
									break;
							}
							break;
					}
					// Short pause between terminals so the device calls are spaced out.
					Thread.Sleep(3);
				}
				Thread.Sleep(ReadDelay <= 0 ? 1 : ReadDelay);
				// Example: with two IdModel 1 terminals, both returning status 0, the counts are 2
				// and 2, so a reset flag file is written and the service closes; if one still
				// answers, 1 differs from 2 and the loop goes on. The auto-discovery parameter
				// defaults to true.
				if (Parameter.GetParameter<bool>("AUTO_DISCOVERY_MICROTERMINAL", true, true) &&
				    countMicroterminalModel1 > 0 &&
				    terminalsDeleteUI.Count == countMicroterminalModel1)
				{
					// Close(false) leaves ProcessThread alone because this loop is the code
					// running on that thread; the return then ends it.
					ProfileTools.SetProfileString(out string _, "Port reset", "reseted", "true", CurrentDirectory + "\\ResetService.rst", false, false);
					Close(false);
					return;
				}
			}
		}

		#region operational functions

		/// <summary>
		/// Holds the item index being viewed in order navigation, where -1 means the totals view.
		/// It is a single static shared by every terminal, so it is reloaded from the terminal's
		/// ItemNavegandoVenda at the start of each call.
		/// </summary>
		static private int _item = -1;

		/// <summary>
		/// Marks the order as an external request. Any exception is logged on the terminal and
		/// reported as false, which makes the finish step show a save error.
		/// </summary>
		public static bool SaveLjvPedido(Terminal terminal)
		{
			try
			{
				LjvPedido.SetRequisicaoExterna(terminal.LjvPedido.IdPedido);
			}
			catch (Exception ex)
			{
				terminal.SaveTerminalError(ex.GetCompleteExceptionMessage());
				return false;
			}
			return true;
		}

		/// <summary>
		/// The step methods share one pattern. Each call returns quickly after at most one key.
		/// While WaitUserAction is set, a result screen waits for a key or a timeout. When WaitKey
		/// is false, the prompt is drawn and the allowed special keys and an input mask are set up.
		/// Then GetInput reads at most one key and returns false only when an exit key ends the
		/// input.
		/// </summary>
		static public bool PesquisaProduto(Terminal terminal, ProductQueryTypeEnum productQueryType)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			if (terminal.WaitUserAction)
			{
				// Only the low byte of the returned char is kept as the key code.
				terminal.MicroterminalStorage.KeyPressed = (byte)(GetKeyPressed(terminal) & 255);
				// TimeoutUserAction is 0 after a result is shown, so the timeout test never fires
				// here and only Return clears the result.
				if (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return ||
				    (terminal.TimeoutUserAction > 0 && (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction))
				{
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();
				}
				return true;
			}
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = $"{"Digite o produto"}";
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : $"\n{terminal.MicroterminalStorage.Input}"));
				// Return is the only exit key, so the three other special keys are accepted but
				// end nothing and are not typed into Input.
				terminal.Keys = new List<Terminal.ProcessKey>();
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Return, SpecialKey = true, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Delete, SpecialKey = true, IsExitKey = false });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Decimal, SpecialKey = true, IsExitKey = false });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Divide, SpecialKey = true, IsExitKey = false });
				// Sixteen '9' characters; GetInputGeneral reads only the mask's length, which caps
				// the input at sixteen characters.
				terminal.MicroterminalStorage.InputMask = "".PadLeft(16, '9');
				terminal.MicroterminalStorage.Line = 1;
				terminal.CursorAlreadySet = false;
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
			}
			// Turns the cursor flag back on after a result screen turned it off.
			if (!terminal.MicroterminalStorage.DisplayWithCursor)
			{
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
			}
			terminal.WaitKey = GetInput(terminal, terminal.MicroterminalStorage.InputMask);
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				switch (terminal.MicroterminalStorage.KeyPressed)
				{
					// 13 is the Enter code. With Return as the only exit key, this is the only
					// case that can arrive.
					case 13:
						// Enter on empty input goes back to the lookup menu (Process 1, SubProcess
						// 0).
						if (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
						{
							terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
							terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
							terminal.MicroterminalStorage.Process = 1;
							terminal.MicroterminalStorage.SubProcess = 0;
						}
						else
						{
							// Needs IdTabPreco to be set; Input is cleared afterwards so the next
							// prompt starts empty.
							var sku = Tools.GetProduct(terminal.MicroterminalStorage.Input, IdTabPreco.Value);

							terminal.MicroterminalStorage.LastInput = terminal.MicroterminalStorage.Input;
							terminal.MicroterminalStorage.Input = "";
							terminal.MicroterminalStorage.Column = 0;
							string disp = "";
							if (sku == null)
							{
								disp = $"    {"Produto"}\n {"nao encontrado"}";
							}
							else
							{
								string linhaPreco = "";
								if (productQueryType == ProductQueryTypeEnum.Price)
									linhaPreco = $"{(sku.Preco == null || sku.Preco == 0 ? "Produto sem preco" : string.Format("R${0:#,##0.00}", sku.Preco))}";
								if (productQueryType == ProductQueryTypeEnum.Stock)
									linhaPreco = $"{(sku.StkSaldoQtde == null || sku.StkSaldoQtde == 0 ? "Produto sem estoque" : string.Format("{0:#,##0}", sku.StkSaldoQtde))}";
								// With no second value (Product), a name longer than sixteen
								// characters is split into two trimmed lines of up to sixteen
								// characters each.
								disp = sku.DescSku.TrimStart().TrimEnd().RemoveSpecialChars();
								if (string.IsNullOrWhiteSpace(linhaPreco))
								{
									if (disp.Length > 16)
										disp = disp.Left(16) + "\n" + disp.Substring(16, disp.Length - 16).TrimStart().TrimEnd().Left(16);
								}
								else
								{
									// With a price or stock value, a short name gets the value on
									// line two. A long name keeps sixteen characters on line one,
									// and line two gets the rest of the name plus the value,
									// right-aligned to sixteen.
									if (disp.Length <= 16)
										disp += $"\n{linhaPreco}";
									else
									{
										var linha1 = disp.Left(16);
										var linha2 = disp.Substring(16, disp.Length - 16).TrimEnd().TrimStart();
										// Example with the value "R$49,90" (7 characters): a
										// remainder "UL" (2) is shorter than 9, so it gets 6
										// spaces plus " R$49,90" for 16 in all. A remainder "UL
										// MARINHO" (10) is cut to 8 characters plus a space and
										// the value, again 16.
										if (linha2.Length < 16 - linhaPreco.Length)
											linha2 = linha2 + new string(' ', 15 - (linha2.Length + linhaPreco.Length)) + $" {linhaPreco}";
										else
										{
											if (linhaPreco.Length < 16)
												linha2 = linha2.Left(16 - (linhaPreco.Length + 1)) + " " + linhaPreco;
											else
												linha2 = linhaPreco;
										}
										disp = linha1 + "\n" + linha2;
									}
								}
							}
							terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
							terminal.MicroterminalStorage.TextInDisplay = disp;
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
							// The result stays on screen with no timeout until Return is pressed,
							// which the block at the top of the method handles.
							terminal.WaitUserAction = true;
							terminal.TimeoutUserActionDataTime = DateTime.Now;
							terminal.TimeoutUserAction = 0;
							terminal.MicroterminalStorage.DisplayWithCursor = false;
							terminal.SaveMicroterminalStorage();
						}
						break;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads an order identification. For Sale it either creates a new order with that
		/// identification or offers to change an existing pre-attendance order; for Cancel it
		/// offers to cancel one. The "S/N" prompts are answered with Decimal for S and Divide for
		/// N, the mapping PesquisaFidelidade gives for those letters.
		/// </summary>
		static public bool RecebeIdentificacaoPedido(Terminal terminal, RecebeIdTypeEnum recebeIdType)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			if (terminal.WaitUserAction)
			{

				terminal.MicroterminalStorage.KeyPressed = (byte)(GetKeyPressed(terminal) & 255);
				// First branch: N to a confirmation, or S or N to an exit question. Only S to the
				// exit question changes the step, back to the main menu; N just clears the waiting
				// flags and redraws the prompt.
				if (((terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide) ||
				     (terminal.MicroterminalStorage.WaitAnswer && (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal || terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide))))
				{
					if (terminal.MicroterminalStorage.WaitAnswer && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal)
					{
						terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
						terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
						terminal.MicroterminalStorage.Process = 0;
						terminal.MicroterminalStorage.SubProcess = 0;
						if (recebeIdType == RecebeIdTypeEnum.Sale)
						{
							// Leaving a sale drops the order and salesman held in memory.
							terminal.LjvPedido = null;
							terminal.LjvVendedor = null;
						}
					}
					terminal.WaitKey = false;
					terminal.MicroterminalStorage.WaitAnswer = false;
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();
				}
				else if ((terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return ||
				          (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal) ||
				          (terminal.TimeoutUserAction > 0 && (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction)))
				{
					// S to a confirmation: Cancel marks the order cancelled and saves it; Sale
					// makes sure the order has a salesman and, when changing, sets it up for
					// editing.
					if (terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal)
					{
						if (recebeIdType == RecebeIdTypeEnum.Cancel)
						{
							terminal.MicroterminalStorage.CodVendedor = null;
							terminal.MicroterminalStorage.NomeVendedor = null;
							terminal.LjvPedido.LxStatusPedido = (byte)LxStatusPedidoEnum.Cancelado;
							terminal.LjvPedido.Save();
						}
						else
						{
							// Because && binds tighter than ||, this runs when a salesman code is
							// stored and the list is null, or when the list is empty, its first
							// entry is null, or that entry has no code. The salesman is then
							// looked up by the stored code and set as the only entry.
							if (terminal.MicroterminalStorage.CodVendedor != null && terminal.LjvPedido.LjvPedidoVendedorList == null ||
							    terminal.LjvPedido.LjvPedidoVendedorList.Count == 0 ||
							    terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault() == null ||
							    terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault().CodVendedor == null)
							{
								terminal.LjvVendedor = LjvVendedor.GetStoreSalesmen().Where(it => it.CodVendedor == terminal.MicroterminalStorage.CodVendedor).FirstOrDefault();
								terminal.LjvPedido.CurrentSalesman = terminal.LjvVendedor;
								terminal.LjvPedido.LjvPedidoVendedorList.Clear();
								terminal.LjvPedido.LjvPedidoVendedorList.Add(
									new LjvPedidoVendedor
									{
										IdVendedor = terminal.LjvVendedor.IdVendedor,
										CodVendedor = terminal.LjvVendedor.CodVendedor
									});
							}
							// Changing an order: its status becomes Changing, the storage
							// remembers the order id and the Alterando flag, and its salesman rows
							// are deleted from the database before the order is saved.
							if (terminal.Changing)
							{
								terminal.LjvPedido.LxStatusPedido = (byte)LxStatusPedidoEnum.Changing;
								terminal.MicroterminalStorage.Alterando = true;
								terminal.MicroterminalStorage.IdPedido = terminal.LjvPedido.IdPedido;
								var pedVends = new ObservableCollection<LjvPedidoVendedor>(DatabaseModel.Connection.Table<LjvPedidoVendedor>().Where(it => it.IdPedido == terminal.LjvPedido.IdPedido));
								foreach (var pedVend in pedVends)
								{
									pedVend.Delete(false);
									pedVend.Dispose();
								}
								terminal.LjvPedido.Save();
							}
						}
						terminal.RetornoPesquisaCliente = "";
						terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
						terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
						terminal.MicroterminalStorage.Process = recebeIdType == RecebeIdTypeEnum.Sale ? 2 : 0;
						// Example: with "MICROTERMINAL_SOLICITA_CPF_VENDA" at its default true, a
						// sale continues at (2,2) for the CPF; set to false it goes straight to
						// (2,3) product entry. A cancel returns to (0,0).
						terminal.MicroterminalStorage.SubProcess = recebeIdType == RecebeIdTypeEnum.Sale ? (Parameter.GetParameter<bool>("MICROTERMINAL_SOLICITA_CPF_VENDA", true, true) ? 2 : 3) : 0;
					}
					// Return, or S without a pending confirmation, just clears the waiting flags,
					// so the prompt screen is kept for the next key.
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();
				}

				return true;
			}
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = $"Pre-atendimento:";
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : $"\n{terminal.MicroterminalStorage.Input}"));
				terminal.Keys = new List<Terminal.ProcessKey>();
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Return, SpecialKey = true, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Delete, SpecialKey = true, IsExitKey = false });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Decimal, SpecialKey = true, IsExitKey = false });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Divide, SpecialKey = true, IsExitKey = false });
				// Ten '9' characters cap the identification at ten characters.
				terminal.MicroterminalStorage.InputMask = "".PadLeft(10, '9');
				terminal.MicroterminalStorage.Line = 1;
				terminal.CursorAlreadySet = false;
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
			}
			if (!terminal.MicroterminalStorage.DisplayWithCursor)
			{
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
			}
			terminal.WaitKey = GetInput(terminal, terminal.MicroterminalStorage.InputMask);
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				string disp = "";
				switch (terminal.MicroterminalStorage.KeyPressed)
				{
					case 13:
						// Enter on empty input asks whether to leave, and WaitAnswer routes the
						// reply to the first branch above.
						if (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
						{
							disp = "Tem certeza que\nDeseja sair? S/N";
							terminal.MicroterminalStorage.WaitAnswer = true;
						}
						else
						{
							string IdentificacaoPedido = terminal.MicroterminalStorage.Input;
							terminal.MicroterminalStorage.Input = "";
							terminal.MicroterminalStorage.Column = 0;

							// The salesman of the order currently held is remembered, so that
							// opening an existing order can put that salesman back in place of the
							// stored one.
							LjvPedidoVendedor originVendedor = new LjvPedidoVendedor();
							if (terminal.LjvPedido != null && terminal.LjvPedido.LjvPedidoVendedorList != null)
								originVendedor = terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault();

							terminal.LjvPedido = null;
							// Finds the order by identification; a null result for a sale means a
							// new order.
							terminal.LjvPedido = DatabaseModel.Connection.Table<LjvPedido>().Where(it => it.IdentificacaoPedido == IdentificacaoPedido).FirstOrDefault();
							if (recebeIdType == RecebeIdTypeEnum.Sale)
							{
								if (terminal.LjvPedido == null)
								{
									terminal.RetornoPesquisaCliente = "";
									// After SetLjvPedido the new order receives the typed
									// identification, and the flow moves straight to the CPF or
									// product step.
									_ProcessBase.SetLjvPedido(terminal);
									terminal.LjvPedido.IdentificacaoPedido = IdentificacaoPedido;
									terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
									terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
									terminal.MicroterminalStorage.Process = 2;
									terminal.MicroterminalStorage.SubProcess = Parameter.GetParameter<bool>("MICROTERMINAL_SOLICITA_CPF_VENDA", true, true) ? 2 : 3;
									// The same && and || grouping as above. When it holds, the
									// stored salesman is attached if found and the order id is
									// saved. Otherwise the step goes back to salesman entry (2,0).
									if (terminal.MicroterminalStorage.CodVendedor != null && terminal.LjvPedido.LjvPedidoVendedorList == null ||
										terminal.LjvPedido.LjvPedidoVendedorList.Count == 0 ||
										terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault().CodVendedor == null)
									{
										terminal.LjvVendedor = LjvVendedor.GetStoreSalesmen().Where(it => it.CodVendedor == terminal.MicroterminalStorage.CodVendedor).FirstOrDefault();
										if (terminal.LjvVendedor != null)
										{
											terminal.LjvPedido.CurrentSalesman = terminal.LjvVendedor;
											terminal.LjvPedido.LjvPedidoVendedorList.Add(
												new LjvPedidoVendedor
												{
													IdVendedor = terminal.LjvVendedor.IdVendedor,
													CodVendedor = terminal.LjvVendedor.CodVendedor
												});
										}
										terminal.MicroterminalStorage.IdPedido = terminal.LjvPedido.IdPedido;
									}
									else
									{
										terminal.MicroterminalStorage.Process = 2;
										terminal.MicroterminalStorage.SubProcess = 0;
									}
									terminal.SaveMicroterminalStorage();
									// Returns without a message screen, so the next pass starts
									// the chosen step right away.
									return true;
								}
								else
								{
									// An existing pre-attendance order can be changed: its first
									// salesman is swapped for the remembered one and an "Alterar?
									// (S/N)" confirmation is asked. Any other status shows
									// "already used".
									if (terminal.LjvPedido.LxStatusPedido == (int)LxStatusPedidoEnum.PreAtendimento)
									{
										terminal.LjvPedido.LjvPedidoVendedorList.Remove(terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault());
										terminal.LjvPedido.LjvPedidoVendedorList.Add(originVendedor);
										disp = $"{terminal.LjvPedido.IdentificacaoPedido}\n Alterar? (S/N)";
										terminal.Changing = true;
										terminal.MicroterminalStorage.WaitDataConfirmation = true;
									}
									else
										disp = " Identificacao\nja utilizada...";
								}
							}
							else if (recebeIdType == RecebeIdTypeEnum.Cancel)
							{
								// Only a pre-attendance order can be cancelled. Otherwise the
								// message tells whether it does not exist, is already cancelled,
								// or has a status that blocks cancelling.
								if (terminal.LjvPedido != null && terminal.LjvPedido.LxStatusPedido == (int)LxStatusPedidoEnum.PreAtendimento)
								{
									disp = $"Canc. pedido n.\n{terminal.LjvPedido.IdentificacaoPedido}? S/N";
									terminal.MicroterminalStorage.WaitAnswer = false;
									terminal.MicroterminalStorage.WaitDataConfirmation = true;
								}
								else
									disp = terminal.LjvPedido == null ? "Pre-atendimento\nnao cadastrado." :
										terminal.LjvPedido.LxStatusPedido == (int)LxStatusPedidoEnum.Cancelado ? "Pre-atendimento\nja cancelado..." :
										$"O status {terminal.LjvPedido.LxStatusPedido} nao\npermite canc.";
							}
						}
						terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
						terminal.MicroterminalStorage.TextInDisplay = disp;
						WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						// The message waits with no timeout; the key that answers it is handled at
						// the top of the method on a later pass.
						terminal.WaitUserAction = true;
						terminal.TimeoutUserActionDataTime = DateTime.Now;
						terminal.TimeoutUserAction = 0;
						terminal.MicroterminalStorage.DisplayWithCursor = false;
						terminal.SaveMicroterminalStorage();
						break;
				}
			}
			return true;
		}

		/// <summary>
		/// Browses the open order's items one screen at a time. Index -1 is the totals screen, and
		/// 0 up to count-1 are items. D7 and D4 step backwards and forwards with wrap-around, D9
		/// jumps to totals, D6 jumps to the last item, Delete asks to remove the item shown, and
		/// Return goes back to product entry. The index is saved in ItemNavegandoVenda so the
		/// position survives between calls.
		/// </summary>
		static public bool NavegarVenda(Terminal terminal)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			_item = terminal.MicroterminalStorage.ItemNavegandoVenda ?? -1;

			if (terminal.WaitUserAction)
			{

				terminal.MicroterminalStorage.KeyPressed = (byte)(GetKeyPressed(terminal) & 255);
				// S, N or a timeout ends the delete question; only S removes the item.
				if (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal ||
				    terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide ||
				    (terminal.TimeoutUserAction > 0 && (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction))
				{
					if (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal)
					{
						// Removes the database row that matches the shown item's order and item
						// ids, then the item from the list. The remaining items are renumbered
						// from 1, so sequence 1,2,3 with 2 deleted becomes 1,2.
						terminal.LjvPedido.LjvPedidoItemList.FirstOrDefault(it => it.IdPedido == terminal.LjvPedido.LjvPedidoItemList[_item].IdPedido &&
						                                                          it.IdPedidoItem == terminal.LjvPedido.LjvPedidoItemList[_item].IdPedidoItem).Delete(false);
						terminal.LjvPedido.LjvPedidoItemList.Remove(terminal.LjvPedido.LjvPedidoItemList[_item]);
						short _cont = 1;
						foreach (var item in terminal.LjvPedido.LjvPedidoItemList)
							item.SeqItem = _cont++;
						terminal.LjvPedido.CalculateTotals();
						terminal.LjvPedido.Save();
						// Deleting the last item returns to product entry; otherwise the index is
						// pulled back inside the list and the screen redrawn.
						if (terminal.LjvPedido.LjvPedidoItemList.Count == 0)
						{
							terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
							terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
							terminal.MicroterminalStorage.Process = 2;
							terminal.MicroterminalStorage.SubProcess = 3;
							terminal.MicroterminalStorage.ItemNavegandoVenda = null;
						}
						else
						{
							if (_item > terminal.LjvPedido.LjvPedidoItemList.Count - 1)
								_item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;
							terminal.MicroterminalStorage.ItemNavegandoVenda = _item;
							terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
							terminal.MicroterminalStorage.TextInDisplay = BuildStrings(terminal.LjvPedido, _item);
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						}
						terminal.MicroterminalStorage.WaitAnswer = false;
					}
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();

					// WaitKey false makes the next call redraw the current screen.
					terminal.WaitKey = false;
				}
				return true;
			}
			// Redraws from the saved index, pulled back to the last item if the list has shrunk.
			if (!terminal.WaitKey)
			{
				_item = terminal.MicroterminalStorage.ItemNavegandoVenda ?? -1;
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				if (_item > terminal.LjvPedido.LjvPedidoItemList.Count - 1)
					_item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;
				terminal.MicroterminalStorage.TextInDisplay = BuildStrings(terminal.LjvPedido, _item);
				WriteText(terminal, $"{terminal.MicroterminalStorage.TextInDisplay}" + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : $"\n{terminal.MicroterminalStorage.Input}"));
				terminal.SaveMicroterminalStorage();
				terminal.WaitKey = true;
			}
			VirtualKeyCodes keyCodes;
			// Keys are read straight from the device here, not through GetInput, so digits move
			// through the list instead of being echoed or added to Input.
			keyCodes = (VirtualKeyCodes)(byte)GetKeyPressed(terminal);
			if (keyCodes != VirtualKeyCodes.None)
			{
				switch (keyCodes)
				{
					case VirtualKeyCodes.Delete:
						// Delete works only on an item screen, not on the totals screen.
						if (_item >= 0)
						{
							terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
							var justOne = terminal.LjvPedido.LjvPedidoItemList.Count == 1;
							if (justOne)
								terminal.MicroterminalStorage.TextInDisplay = $"Ultimo item\nExcluir? (S/N)";
							else
								terminal.MicroterminalStorage.TextInDisplay = $"Excluir? (S/N)\n{_item + 1}-{terminal.LjvPedido.LjvPedidoItemList[_item].CodBarra}";
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
							terminal.MicroterminalStorage.WaitAnswer = true;
							terminal.WaitUserAction = true;
							terminal.MicroterminalStorage.ItemNavegandoVenda = _item;
							terminal.SaveMicroterminalStorage();
							return true;
						}
						break;
					case VirtualKeyCodes.Return:
						terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
						terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
						terminal.MicroterminalStorage.Process = 2;
						terminal.MicroterminalStorage.SubProcess = 3;
						terminal.MicroterminalStorage.ItemNavegandoVenda = null;
						terminal.SaveMicroterminalStorage();
						break;

					case VirtualKeyCodes.D7:

						// Example with 3 items: from index 0, D7 gives -1 (totals); from -1 it
						// gives -2, which wraps to 2, the last item.
						_item--;
						if (_item < -1)
							_item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;
						break;
					case VirtualKeyCodes.D4:

						// Example with 3 items: from index 2, D4 gives 3, which wraps to -1
						// (totals).
						_item++;
						if (_item > terminal.LjvPedido.LjvPedidoItemList.Count - 1)
							_item = -1;
						break;
					case VirtualKeyCodes.D9:

						_item = -1;
						break;
					case VirtualKeyCodes.D6:

						_item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;
						break;
				}
				// Any key, listed or not, saves the index and clears WaitKey, so the next call
				// redraws the screen for the new position.
				terminal.MicroterminalStorage.ItemNavegandoVenda = _item;
				terminal.SaveMicroterminalStorage();
				terminal.WaitKey = false;
			}
			return true;
		}

		/// <summary>
		/// Builds the two display lines for the totals screen (item -1) or for one item.
		/// </summary>
		static string BuildStrings(LjvPedido ljvPedido, int item)
		{
			string disp = "";
			// If the index is out of range, or a padding count goes negative because an item's value
			// is wider than 14 characters, the catch switches to the totals view and tries again.
			while (true)
			{
				try
				{
					if (item == -1)
					{
						// The "#,###" format gives an empty string for zero, so a zero quantity
						// leaves the Q line as "Q:" followed by spaces only.
						string s1 = $"{ljvPedido.QtdeLiquidaTotal:#,###}";
						string s2 = string.Format("R${0:#,##0.00}", ljvPedido.ValorTotalLiquido);
						// The padding is 16 minus the text length minus the 2-character label. For
						// example, "R$1.234,50" is 10 characters, so 4 spaces follow "T:" and the
						// line is exactly 16 wide. A value wider than 14 characters gets no padding.
						disp = $"Q:{new String(' ', Math.Max(0, 16 - (s1.Length + 2)))}{s1}\nT:{new String(' ', Math.Max(0, 16 - (s2.Length + 2)))}{s2}";
					}
					else
					{
						// An item screen shows its 1-based number and bar code on line one, so
						// index 0 shows as "1-" followed by the code.
						var item1 = ljvPedido.LjvPedidoItemList[item];
						string s1 = $"{item1.CodBarra}";
						string s2 = string.Format("R${0:#,##0.00}", item1.ValorItem);
						// Line two is "V:" plus the right-aligned value. This padding has no
						// Math.Max guard, so a value wider than fourteen characters throws and the
						// catch falls back to the totals screen.
						disp = $"{item + 1}-{s1}\n" + $"V:{new String(' ', 16 - (s2.Length + 2))}{s2}";
					}
				}
				catch (Exception)
				{
					item = -1;
					continue;
				}
				break;
			}
			return disp;
		}

		/// <summary>
		/// Runs the loyalty step with no CPF given, so the CPF is typed on the keypad.
		/// </summary>
		static public bool PesquisaFidelidade(Terminal terminal, FidelidadeQueryTypeEnum fidelidadeQueryType)
		{
			return PesquisaFidelidade(terminal, fidelidadeQueryType, null);
		}
		/// <summary>
		/// Loyalty lookup by CPF. PesquisandoCliente sets the phase: 1 while a search runs, with an
		/// animated waiting screen and an optional abort key; 2 when the result is ready; 3, 4 and
		/// 5 while a multi-part result rotates on screen; 0 when idle. After those phases the
		/// method follows the same prompt, input and confirmation pattern as the other steps.
		/// </summary>
		static public bool PesquisaFidelidade(Terminal terminal, FidelidadeQueryTypeEnum fidelidadeQueryType, string cpfClient)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			if (terminal.PesquisandoCliente == 1)
			{
				VirtualKeyCodes vkPesquisandoCliente = VirtualKeyCodes.None;
				// The "TeclaInterrompePesquisaCliente" parameter names the abort key by a letter
				// or digit, default "D" for Delete. An unknown value leaves None, and no key can
				// then abort.
				string endPesquisandoCliente = ParametersTools.GetParameter<string>("TeclaInterrompePesquisaCliente", "D", true);
				switch (endPesquisandoCliente)
				{
					case "D": vkPesquisandoCliente = VirtualKeyCodes.Delete; break;
					case "E": vkPesquisandoCliente = VirtualKeyCodes.Return; break;
					case "B": vkPesquisandoCliente = VirtualKeyCodes.BackSpace; break;
					case "S": vkPesquisandoCliente = VirtualKeyCodes.Decimal; break;
					case "N": vkPesquisandoCliente = VirtualKeyCodes.Divide; break;
					case "0": vkPesquisandoCliente = VirtualKeyCodes.D0; break;
					case "1": vkPesquisandoCliente = VirtualKeyCodes.D1; break;
					case "2": vkPesquisandoCliente = VirtualKeyCodes.D2; break;
					case "3": vkPesquisandoCliente = VirtualKeyCodes.D3; break;
					case "4": vkPesquisandoCliente = VirtualKeyCodes.D4; break;
					case "5": vkPesquisandoCliente = VirtualKeyCodes.D5; break;
					case "6": vkPesquisandoCliente = VirtualKeyCodes.D6; break;
					case "7": vkPesquisandoCliente = VirtualKeyCodes.D7; break;
					case "8": vkPesquisandoCliente = VirtualKeyCodes.D8; break;
					case "9": vkPesquisandoCliente = VirtualKeyCodes.D9; break;

				}
				var key = (VirtualKeyCodes)(byte)(GetKeyPressed(terminal) & 255);
				if (vkPesquisandoCliente != VirtualKeyCodes.None && key == vkPesquisandoCliente)
				{
					// Aborting stops the search and shows a message that clears itself after 3000
					// ms.
					terminal.PesquisandoCliente = 0;
					terminal.PesquisaClienteAbort();
					terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
					terminal.MicroterminalStorage.TextInDisplay = $"{"Pesquisa cliente\n  abortada..."}";
					terminal.WaitUserAction = true;
					terminal.TimeoutUserActionDataTime = DateTime.Now;
					terminal.TimeoutUserAction = 3000;
					terminal.SaveMicroterminalStorage();
					WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
					return true;
				}
				var dispPesquisaCliente = terminal.TextoPesquisaCliente;
				if (dispPesquisaCliente.ToLower().At("pesquisando") > 0)
				{
					// The first "Pesquisando" screen stays for 900 ms and is then replaced by "Por
					// favor, aguarde", which starts the dot animation.
					if ((DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds <= 900)
						return true;
					dispPesquisaCliente = "   Por favor,\n    aguarde";
					terminal.TimeoutUserActionDataTime = DateTime.Now;
					WriteText(terminal, dispPesquisaCliente);
					terminal.TextoPesquisaCliente = dispPesquisaCliente;
					return true;
				}
				// Dots change every 300 ms. Trace: "aguarde" gives "aguarde.", then "aguarde..",
				// then "aguarde...*", which is shown without the '*'. The "...*" mark then
				// switches back to the "Pesquisando" screen, so the two screens alternate.
				if ((DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds <= 300)
					return true;
				terminal.TimeoutUserActionDataTime = DateTime.Now;
				if (dispPesquisaCliente.Right(4) == "...*")
					dispPesquisaCliente = "  Pesquisando\n    Cliente";
				else if (dispPesquisaCliente.Right(3) == "...")
					dispPesquisaCliente = dispPesquisaCliente.Left(dispPesquisaCliente.Length - 3);
				else if (dispPesquisaCliente.Right(1) != ".")
					dispPesquisaCliente = dispPesquisaCliente.Left(dispPesquisaCliente.Length) + ".";
				else if (dispPesquisaCliente.Right(2) == "..")
				{
					dispPesquisaCliente = dispPesquisaCliente.Left(dispPesquisaCliente.Length - 2) + "...*";
					terminal.TimeoutUserActionDataTime = DateTime.Now;
				}
				else if (dispPesquisaCliente.Right(1) == ".")
					dispPesquisaCliente = dispPesquisaCliente.Left(dispPesquisaCliente.Length - 1) + "..";
				WriteText(terminal, dispPesquisaCliente.Right(1) == "*" ? dispPesquisaCliente.Left(dispPesquisaCliente.Length - 1) : dispPesquisaCliente);
				terminal.TextoPesquisaCliente = dispPesquisaCliente;
				return true;
			}
			if (terminal.PesquisandoCliente.InList(new short[] { 3, 4, 5 }))
			{
				var key = (VirtualKeyCodes)(byte)(GetKeyPressed(terminal) & 255);
				if (key != VirtualKeyCodes.None)
				{
					terminal.PesquisandoCliente = 0;
					terminal.WaitKey = false;
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.MicroterminalStorage.WaitAnswer = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					return true;
				}

				if ((DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds <= 2000)
					return true;
				terminal.TimeoutUserActionDataTime = DateTime.Now;
				switch (terminal.PesquisandoCliente)
				{
					case 3:
						terminal.PesquisandoCliente = 4;
						terminal.MicroterminalStorage.TextInDisplay = terminal.RetornoPesquisaCliente.Left(terminal.RetornoPesquisaCliente.At("/*\\"));
						break;
					case 4:
						terminal.PesquisandoCliente = 5;
						terminal.MicroterminalStorage.TextInDisplay = terminal.RetornoPesquisaCliente.Substring(terminal.RetornoPesquisaCliente.At("/*\\") + 3, terminal.RetornoPesquisaCliente.At("/*\\", 2) - (terminal.RetornoPesquisaCliente.At("/*\\") + 3));
						break;
					case 5:
						terminal.PesquisandoCliente = 3;
						terminal.MicroterminalStorage.TextInDisplay = terminal.RetornoPesquisaCliente.Right(terminal.RetornoPesquisaCliente.Length - (terminal.RetornoPesquisaCliente.At("/*\\", 2) + 3));
						break;
				}
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
			}
			if (terminal.PesquisandoCliente == 2)
			{
				terminal.PesquisaClienteAbort();
				terminal.TimeoutUserActionDataTime = terminal.RetornoPesquisaCliente.Contains("/*\\") ? DateTime.Now : (DateTime?)null;
				terminal.PesquisandoCliente = terminal.RetornoPesquisaCliente.Contains("/*\\") ? (short)4 : (short)0;
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = terminal.RetornoPesquisaCliente.Contains("/*\\") ? terminal.RetornoPesquisaCliente.Left(terminal.RetornoPesquisaCliente.At("/*\\")) : terminal.RetornoPesquisaCliente;
				terminal.SaveMicroterminalStorage();
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
			}
			if (terminal.BeltaroOmniPOSCaixaFechado)
				return true;

			if (terminal.WaitUserAction)
			{

				terminal.MicroterminalStorage.KeyPressed = (byte)(GetKeyPressed(terminal) & 255);
				// First branch: Return or S to an exit question, or N to a confirmation. Only S to
				// an exit question sends the terminal to the main menu; the others just clear the
				// waiting flags so the prompt is drawn again.
				if ((terminal.MicroterminalStorage.WaitAnswer && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return) ||
				   (terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide) ||
					(terminal.MicroterminalStorage.WaitAnswer && (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal ||
					terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide)))
				{
					if (terminal.MicroterminalStorage.WaitAnswer && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal)
					{
						terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
						terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
						terminal.MicroterminalStorage.Process = 0;
						terminal.MicroterminalStorage.SubProcess = 0;
					}
					terminal.WaitKey = false;
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.MicroterminalStorage.WaitAnswer = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();
				}
				else if ((terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return ||
				          terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal ||
				          (terminal.TimeoutUserAction > 0 && (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction)))
				{
					// Return, S or a timeout to a customer confirmation during a sale moves on to
					// product entry. A found customer is copied into the order; no customer clears
					// the order's customer fields and the stored CPF.
					if (fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale && terminal.MicroterminalStorage.WaitDataConfirmation)
					{
						terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
						terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
						terminal.MicroterminalStorage.Process = 2;
						terminal.MicroterminalStorage.SubProcess = 3;
						if (fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
						{
							if (terminal.CrmPfj == null)
							{
								terminal.LjvPedido.CurrentCustomer = null;
								terminal.LjvPedido.IdCrmPfj = null;
								terminal.LjvPedido.CpfCnpj = null;
								terminal.LjvPedido.NomeClienteVarejo = null;
								terminal.MicroterminalStorage.Cpf = null;
								terminal.RetornoPesquisaCliente = null;
							}
							else
							{
								if (terminal.LjvPedido == null)
								{
									terminal.LjvPedido = new LjvPedido();
								}
								if (terminal.LjvPedido == null && !string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.CodVendedor))
								{
									terminal.LjvVendedor = LjvVendedor.GetStoreSalesmen().Where(it => it.CodVendedor == (terminal.MicroterminalStorage.CodVendedor ?? "")).FirstOrDefault();
									if (terminal.LjvVendedor != null)
										terminal.LjvPedido.LjvPedidoVendedorList.Add(
											new LjvPedidoVendedor
											{
												IdVendedor = terminal.LjvVendedor.IdVendedor,
												CodVendedor = terminal.LjvVendedor.CodVendedor
											});
								}
								terminal.LjvPedido.CurrentCustomer = terminal.CrmPfj;
								terminal.LjvPedido.IdCrmPfj = terminal.CrmPfj.IdCrmPfj;
								terminal.LjvPedido.CpfCnpj = terminal.CrmPfj.CnpjCpf;
								terminal.LjvPedido.NomeClienteVarejo = terminal.CrmPfj.NomeCliente;
								terminal.MicroterminalStorage.Cpf = terminal.CrmPfj.CnpjCpf;
							}
						}
					}
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.MicroterminalStorage.WaitAnswer = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();
				}
				return true;
			}
			if (string.IsNullOrWhiteSpace(cpfClient))
			{
				if (!terminal.WaitKey)
				{
					terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
					terminal.MicroterminalStorage.TextInDisplay = $"CPF Fidelidade:";
					if (fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
					{
						// When changing an order, the prompt is prefilled with the order's CPF.
						// Otherwise a CPF kept in storage is used if the order has none yet, and
						// the column is set to its length.
						if (terminal.MicroterminalStorage.Alterando && !string.IsNullOrWhiteSpace(terminal.LjvPedido.CpfCnpj))
						{
							terminal.MicroterminalStorage.Input = terminal.LjvPedido.CpfCnpj;
							terminal.MicroterminalStorage.Column = terminal.MicroterminalStorage.Input.Length;
						}
						else if (!string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Cpf) && string.IsNullOrWhiteSpace(terminal.LjvPedido.CpfCnpj))
						{
							terminal.MicroterminalStorage.Input = terminal.MicroterminalStorage.Cpf;
							terminal.MicroterminalStorage.Column = terminal.MicroterminalStorage.Input.Length;
						}
					}
					WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : $"\n{terminal.MicroterminalStorage.Input}"));

					terminal.Keys = new List<Terminal.ProcessKey>();
					terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Return, SpecialKey = true, IsExitKey = true });
					terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Delete, SpecialKey = true, IsExitKey = false });
					terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Decimal, SpecialKey = true, IsExitKey = false });
					terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Divide, SpecialKey = true, IsExitKey = false });
					// Eleven '9' characters cap the CPF at eleven digits.
					terminal.MicroterminalStorage.InputMask = "".PadLeft(11, '9');
					terminal.MicroterminalStorage.Line = 1;
					terminal.CursorAlreadySet = false;
					terminal.MicroterminalStorage.DisplayWithCursor = true;
					terminal.SaveMicroterminalStorage();
				}
				if (!terminal.MicroterminalStorage.DisplayWithCursor)
				{
					terminal.MicroterminalStorage.DisplayWithCursor = true;
					terminal.SaveMicroterminalStorage();
				}
				terminal.WaitKey = GetInput(terminal, terminal.MicroterminalStorage.InputMask);
				// Copies the digits typed so far into the stored Cpf, so a partly typed CPF is
				// saved with the terminal state.
				if (terminal.MicroterminalStorage.KeyPressed != 0 && terminal.Keys.Where(it => it.Key == terminal.KeyPressed).Count() == 0)
				{
					terminal.MicroterminalStorage.Cpf = terminal.MicroterminalStorage.Input;
					terminal.SaveMicroterminalStorage();
				}
			}
			if (string.IsNullOrWhiteSpace(cpfClient) || terminal.WaitKey == false)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				string disp = "";
				switch (terminal.MicroterminalStorage.KeyPressed)
				{
					// 127 is the Delete code: it wipes the typed CPF and redraws the empty prompt.
					case 127:
						if (!string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
						{
							terminal.MicroterminalStorage.TextInDisplay = $"CPF Fidelidade:";
							terminal.MicroterminalStorage.Cpf = "";
							terminal.MicroterminalStorage.Input = "";
							terminal.MicroterminalStorage.Column = 0;
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						}
						break;
					case 13:
						// Enter on empty input skips the customer. A sale goes on to product entry
						// with the order's customer fields cleared; a plain lookup returns to the
						// main menu.
						if (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
						{
							terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
							terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
							terminal.MicroterminalStorage.Process = fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale ? 2 : 0;
							terminal.MicroterminalStorage.SubProcess = fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale ? 3 : 0;
							terminal.RetornoPesquisaCliente = null;
							if (fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
							{
								terminal.LjvPedido.CurrentCustomer = null;
								terminal.LjvPedido.IdCrmPfj = null;
								terminal.LjvPedido.CpfCnpj = null;
								terminal.LjvPedido.NomeClienteVarejo = null;
								terminal.MicroterminalStorage.Cpf = null;
								if (fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
								{
									if (terminal.LjvPedido == null && !string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.CodVendedor))
									{
										terminal.LjvPedido = new LjvPedido();
										terminal.LjvVendedor = LjvVendedor.GetStoreSalesmen().Where(it => it.CodVendedor == (terminal.MicroterminalStorage.CodVendedor ?? "")).FirstOrDefault();
										if (terminal.LjvVendedor != null)
											terminal.LjvPedido.LjvPedidoVendedorList.Add(
												new LjvPedidoVendedor
												{
													IdVendedor = terminal.LjvVendedor.IdVendedor,
													CodVendedor = terminal.LjvVendedor.CodVendedor
												});
									}
								}
							}
							terminal.SaveMicroterminalStorage();
							return true;
						}

						var cpf = terminal.MicroterminalStorage.Input.TrimStart().TrimEnd();
						terminal.MicroterminalStorage.Input = "";
						terminal.MicroterminalStorage.Column = 0;
						// An invalid CPF is shown with an error, and WaitAnswer sends the next
						// Return or S/N key to the first branch of the wait block.
						if (!cpf.IsValidCPF())
						{
							disp = $"{cpf}\nCPF Invalido...";
							terminal.MicroterminalStorage.WaitAnswer = true;
						}
						else
						{
							terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
							disp = "  Pesquisando\n    Cliente";
							terminal.TextoPesquisaCliente = disp;
							terminal.MicroterminalStorage.Cpf = cpf;
							terminal.CrmPfj = null;
							// Starts the search on the terminal. The progress screens at the top
							// of this method take over on later passes while PesquisandoCliente is
							// 1.
							terminal.PesquisaCliente(fidelidadeQueryType == FidelidadeQueryTypeEnum.Sale, null);
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						}
						terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
						terminal.MicroterminalStorage.TextInDisplay = disp;
						WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						terminal.WaitUserAction = true;
						terminal.TimeoutUserAction = 0;
						terminal.MicroterminalStorage.DisplayWithCursor = false;
						terminal.SaveMicroterminalStorage();
						break;
				}
				return true;
			}
			return true;
		}

		/// <summary>
		/// Reads a salesman code and checks that the salesman exists in this store and is active
		/// today. After confirmation a sale starts a new order carrying that salesman, and a cancel
		/// moves on to identifying the order to cancel.
		/// </summary>
		static public bool PesquisaVendedor(Terminal terminal, SalesmanQueryTypeEnum salesmanQueryType)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			if (terminal.WaitUserAction)
			{

				terminal.MicroterminalStorage.KeyPressed = (byte)(GetKeyPressed(terminal) & 255);
				// N to a found salesman, or S or N to the exit question. S to the exit question
				// returns to the main menu. In every case the order, the salesman and the stored
				// salesman code are cleared.
				if (terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide ||
				    terminal.MicroterminalStorage.WaitAnswer && (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal ||
				                                                 terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide))
				{
					if (terminal.MicroterminalStorage.WaitAnswer && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal)
					{
						terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
						terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
						terminal.MicroterminalStorage.Process = 0;
						terminal.MicroterminalStorage.SubProcess = 0;
					}
					terminal.WaitKey = false;
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.MicroterminalStorage.WaitAnswer = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;

					terminal.LjvPedido = null;
					terminal.LjvVendedor = null;
					terminal.MicroterminalStorage.CodVendedor = null;
					terminal.MicroterminalStorage.NomeVendedor = null;
					terminal.SaveMicroterminalStorage();
				}
				else if ((terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return ||
				          terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal ||
				          (terminal.TimeoutUserAction > 0 && (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction)))
				{
					// Return, S or the 3000 ms timeout after a found salesman confirms it: Sale
					// goes to (2,1) with a new order holding that salesman, and the other query
					// types go to (3,1). Without a pending confirmation, as after "not found",
					// only the waiting flags are cleared.
					if (terminal.MicroterminalStorage.WaitDataConfirmation)
					{
						terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
						terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
						terminal.MicroterminalStorage.Process = salesmanQueryType == SalesmanQueryTypeEnum.Sale ? 2 : 3;
						terminal.MicroterminalStorage.SubProcess = 1;
						terminal.MicroterminalStorage.CodVendedor = terminal.LjvVendedor.CodVendedor;
						terminal.MicroterminalStorage.NomeVendedor = terminal.LjvVendedor.NomeVendedor;
						if (salesmanQueryType == SalesmanQueryTypeEnum.Sale)
						{
							terminal.LjvPedido = new LjvPedido();
							terminal.LjvPedido.CurrentSalesman = terminal.LjvVendedor;
							terminal.LjvPedido.LjvPedidoVendedorList.Add(
								new LjvPedidoVendedor
								{
									IdVendedor = terminal.LjvVendedor.IdVendedor,
									CodVendedor = terminal.LjvVendedor.CodVendedor
								});
							terminal.MicroterminalStorage.CodVendedor = terminal.LjvVendedor.CodVendedor;
							terminal.MicroterminalStorage.NomeVendedor = terminal.LjvVendedor.NomeVendedor;
						}
					}
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.MicroterminalStorage.WaitAnswer = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();
				}
				return true;
			}
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = $"Vendedor:";
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : $"\n{terminal.MicroterminalStorage.Input}"));
				terminal.Keys = new List<Terminal.ProcessKey>();
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Return, SpecialKey = true, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Delete, SpecialKey = true, IsExitKey = false });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Decimal, SpecialKey = true, IsExitKey = false });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Divide, SpecialKey = true, IsExitKey = false });
				terminal.MicroterminalStorage.InputMask = "".PadLeft(16, '9');
				terminal.MicroterminalStorage.Line = 1;
				terminal.CursorAlreadySet = false;
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
				// Any order or salesman held from a previous dialog is dropped when the prompt is
				// drawn.
				terminal.LjvPedido = null;
				terminal.LjvVendedor = null;
			}
			if (!terminal.MicroterminalStorage.DisplayWithCursor)
			{
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
			}
			terminal.WaitKey = GetInput(terminal, terminal.MicroterminalStorage.InputMask);
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				string disp = "";
				switch (terminal.MicroterminalStorage.KeyPressed)
				{
					case 13:
						if (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
						{
							disp = "Tem certeza que\nDeseja sair? S/N";
							terminal.MicroterminalStorage.WaitAnswer = true;
						}
						else
						{
							if (terminal.LjvVendedor != null)
								terminal.LjvVendedor.Dispose();
							terminal.LjvVendedor = null;
							terminal.LjvVendedor = new LjvVendedor();
							// Looks the code up among this terminal store's salesmen.
							terminal.LjvVendedor = DatabaseModel.Connection.Table<LjvVendedor>().Where(it => it.IdLoja == terminal.IdLoja && it.CodVendedor == terminal.MicroterminalStorage.Input).FirstOrDefault();
							// A missing activation or deactivation date counts as today. Example:
							// a salesman deactivated yesterday fails the second date test and is
							// shown as inactive; one activated tomorrow fails the first.
							var thisIsTheSalesman = (terminal.LjvVendedor != null &&
							                         ((LjvVendedor)terminal.LjvVendedor).Inativo == false &&
							                         (((LjvVendedor)terminal.LjvVendedor).DataAtivacao ?? DateTime.Today) <= DateTime.Today &&
							                         (((LjvVendedor)terminal.LjvVendedor).DataDesativacao ?? DateTime.Today) >= DateTime.Today);
							terminal.MicroterminalStorage.LastInput = terminal.MicroterminalStorage.Input;
							terminal.MicroterminalStorage.Input = "";
							terminal.MicroterminalStorage.Column = 0;
							if (terminal.LjvVendedor == null || !thisIsTheSalesman)
							{
								if (terminal.LjvVendedor == null)
									disp = $"    {"Vendedor"}\n {"nao encontrado"}";
								else
									disp = $"{"Vendedor inativo"}";
								terminal.LjvVendedor = null;
							}
							else
							{
								disp = ((LjvVendedor)terminal.LjvVendedor).NomeVendedor.TrimStart().TrimEnd().RemoveSpecialChars();
								if (disp.Length > 16)
									disp = disp.Left(16) + "\n" + disp.Substring(16, disp.Length - 16).TrimStart().TrimEnd().Left(16);
							}
							// Confirmation is asked only when a valid salesman remains; an invalid
							// one was set to null above.
							terminal.MicroterminalStorage.WaitDataConfirmation = terminal.LjvVendedor != null;
							terminal.MicroterminalStorage.WaitAnswer = false;
						}
						terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
						terminal.MicroterminalStorage.TextInDisplay = disp;
						WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						terminal.WaitUserAction = true;
						terminal.TimeoutUserActionDataTime = DateTime.Now;
						// A salesman name or "not found" message clears itself after 3000 ms; the
						// exit question waits with no timeout.
						terminal.TimeoutUserAction = terminal.MicroterminalStorage.WaitAnswer ? 0 : 3000;
						terminal.MicroterminalStorage.DisplayWithCursor = false;
						terminal.SaveMicroterminalStorage();
						break;
				}
			}
			return true;
		}

		/// <summary>
		/// Lookup menu. Keys 1 to 4 are the only registered keys and all are exit keys, so any
		/// other key is ignored by GetInputMenu.
		/// </summary>
		static public bool _001_000_MenuConsultas(Terminal terminal)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = $"1-Preco. 2-Prod.\n3-Estoq. 4-Volta";
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
				terminal.Keys = new List<Terminal.ProcessKey>();
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D1, SpecialKey = false, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D2, SpecialKey = false, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D3, SpecialKey = false, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D4, SpecialKey = false, IsExitKey = true });
				terminal.MicroterminalStorage.InputMask = null;
				terminal.CursorAlreadySet = false;
				terminal.MicroterminalStorage.DisplayWithCursor = false;
				terminal.SaveMicroterminalStorage();
			}
			terminal.WaitKey = GetInputMenu(terminal);
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				// 49 to 52 are the character codes of '1' to '4': price, product and stock
				// lookups, or back to the main menu.
				switch (terminal.MicroterminalStorage.KeyPressed)
				{
					case 49:
						terminal.MicroterminalStorage.Process = 1;
						terminal.MicroterminalStorage.SubProcess = 1;
						break;
					case 50:
						terminal.MicroterminalStorage.Process = 1;
						terminal.MicroterminalStorage.SubProcess = 2;
						break;
					case 51:
						terminal.MicroterminalStorage.Process = 1;
						terminal.MicroterminalStorage.SubProcess = 3;
						break;
					case 52:
						terminal.MicroterminalStorage.Process = 0;
						terminal.MicroterminalStorage.SubProcess = 0;
						break;

				}
			}
			return true;
		}

		/// <summary>
		/// These thin wrappers carry the Process and SubProcess numbers in their names and are the
		/// targets of the dispatch switch in Process.
		/// </summary>
		static public bool _001_003_PesqEstoque(Terminal terminal)
		{
			return PesquisaProduto(terminal, ProductQueryTypeEnum.Stock);
		}
		static public bool _001_001_PesqPreco(Terminal terminal)
		{
			return PesquisaProduto(terminal, ProductQueryTypeEnum.Price);
		}
		static public bool _001_002_PesqProduto(Terminal terminal)
		{
			return PesquisaProduto(terminal, ProductQueryTypeEnum.Product);
		}

		static public bool _004_000_Fidelidade(Terminal terminal)
		{
			return PesquisaFidelidade(terminal, FidelidadeQueryTypeEnum.Pesquisa);
		}

		static public bool _003_001_Canc_RecebeIdentificacaoPedido(Terminal terminal)
		{
			return RecebeIdentificacaoPedido(terminal, RecebeIdTypeEnum.Cancel);
		}
		static public bool _003_000_Canc_RecebeVendedor(Terminal terminal)
		{
			return PesquisaVendedor(terminal, SalesmanQueryTypeEnum.Cancel);
		}

		static public bool _002_004_Vend_Navega(Terminal terminal)
		{
			return NavegarVenda(terminal);
		}
		/// <summary>
		/// Product entry for an open order, the centre of a sale. A scanned code is looked up and
		/// shown with its price, then added to the order when the message is dismissed or times
		/// out. Other keys toggle delete mode, ask for a quantity, finish the order through
		/// Finaliza, or ask to cancel it. The wait block at the top handles every answer to those
		/// screens.
		/// </summary>
		static public bool _002_003_Vend_RecebeProduto(Terminal terminal)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			// Without an order held in memory the step falls back to order identification.
			if (terminal.LjvPedido == null)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				terminal.MicroterminalStorage.Process = 2;
				terminal.MicroterminalStorage.SubProcess = 1;
				terminal.WaitKey = false;
				return true;
			}

			if (terminal.WaitUserAction)
			{

				terminal.MicroterminalStorage.KeyPressed = (byte)(GetKeyPressed(terminal) & 255);
				// Return to an "item not sold" message in delete mode drops the pending item and
				// clears the stored salesman and CPF.
				if (terminal.MicroterminalStorage.Deleting && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return && terminal.MicroterminalStorage.WaitAnswer)
				{
					if (terminal.LjvPedidoItem != null)
						terminal.LjvPedidoItem.Dispose();
					terminal.LjvPedidoItem = null;
					terminal.Exiting = false;
					terminal.WaitUserAction = false;
					terminal.MicroterminalStorage.WaitDataConfirmation = false;
					terminal.MicroterminalStorage.WaitAnswer = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.MicroterminalStorage.CodVendedor = null;
					terminal.MicroterminalStorage.NomeVendedor = null;
					terminal.MicroterminalStorage.Cpf = null;
					terminal.SaveMicroterminalStorage();
				}
				else if (!terminal.MostrandoCliente.InList(new int[] { 1, 3 }) && !(terminal.JustMessage) && (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal ||
				         terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Divide))
				{
					// In delete mode with an item loaded, S deletes it from the database and the
					// list, recomputes totals and renumbers items from 1. N only drops the pending
					// item.
					if (!terminal.Exiting && terminal.MicroterminalStorage.Deleting && terminal.LjvPedidoItem != null)
					{
						if (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal)
						{
							terminal.LjvPedidoItem.Delete(false);
							terminal.LjvPedido.LjvPedidoItemList.Remove(terminal.LjvPedido.LjvPedidoItemList.Where(it => it.IdPedidoItem == terminal.LjvPedidoItem.IdPedidoItem).FirstOrDefault());
							terminal.LjvPedido.CalculateTotals();
							terminal.LjvPedidoItem = null;
							short _cont = 1;
							foreach (var item in terminal.LjvPedido.LjvPedidoItemList)
								item.SeqItem = _cont++;
							// On a save failure the error is shown and the method returns without
							// clearing the waiting flags, so the error stays on screen.
							if (!terminal.LjvPedido.Save())
							{
								var msg = "Erro salvando o\nPre atendimento.";
								terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
								terminal.MicroterminalStorage.TextInDisplay = msg;
								terminal.SaveTerminalError(msg);
								terminal.SaveMicroterminalStorage();
								WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
								return true;
							}
							if (terminal.LjvPedidoItem != null)
								terminal.LjvPedidoItem.Dispose();
							terminal.MicroterminalStorage.ItemNavegandoVenda = null;
							terminal.SaveMicroterminalStorage();
						}		
						if (terminal.LjvPedidoItem != null)
							terminal.LjvPedidoItem.Dispose();
						terminal.LjvPedidoItem = null;
						terminal.Exiting = false;
						terminal.WaitUserAction = false;
						terminal.MicroterminalStorage.WaitDataConfirmation = false;
						terminal.MicroterminalStorage.WaitAnswer = false;
						terminal.TimeoutUserActionDataTime = null;
						terminal.TimeoutUserAction = 0;
						terminal.MicroterminalStorage.CodVendedor = null;
						terminal.MicroterminalStorage.NomeVendedor = null;
						terminal.MicroterminalStorage.Cpf = null;
						terminal.SaveMicroterminalStorage();
					}
					else
					{
						// S to the finish or cancel question. Finishing always saves the order as
						// pre-attendance, marks it external and saves the customer. A cancel does
						// the same only if the order already exists in the database, and a new,
						// unsaved order is simply dropped. Both then return to the main menu.
						if (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Decimal && (!terminal.MicroterminalStorage.WaitAnswer || terminal.Canceling))
						{
							if (!terminal.Canceling || (terminal.Canceling && LjvPedidoModel.Query<LjvPedido>(it => it.IdPedido == terminal.LjvPedido.IdPedido).Count() > 0))
							{
								terminal.LjvPedido.LxStatusPedido = (int)LxStatusPedidoEnum.PreAtendimento;
								if (!terminal.LjvPedido.Save() || !SaveLjvPedido(terminal))
								{
									var msg = "Erro salvando o\nPre atendimento.";
									terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
									terminal.MicroterminalStorage.TextInDisplay = msg;
									terminal.SaveTerminalError(msg);
									terminal.SaveMicroterminalStorage();
									WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
									return true;
								}
								terminal.SaveCustomer();
							}
							terminal.MicroterminalStorage.Alterando = false;
							terminal.Canceling = false;
							terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
							terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
							terminal.MicroterminalStorage.Process = 0;
							terminal.MicroterminalStorage.SubProcess = 0;
							terminal.MicroterminalStorage.Deleting = false;
							if (terminal.LjvPedido != null)
								terminal.LjvPedido.Dispose();
							if (terminal.LjvPedidoItem != null)
								terminal.LjvPedidoItem.Dispose();
							terminal.LjvPedido = null;
							terminal.LjvPedidoItem = null;
							// An empty id means no order in progress; VerifyTeriminal reloads an
							// order on restart only when this id is set.
							terminal.MicroterminalStorage.IdPedido = Guid.Empty;
						}
						terminal.Exiting = false;
						terminal.WaitUserAction = false;
						terminal.MicroterminalStorage.WaitDataConfirmation = false;
						terminal.MicroterminalStorage.WaitAnswer = false;
						terminal.MicroterminalStorage.ItemNavegandoVenda = null;
						terminal.TimeoutUserActionDataTime = null;
						terminal.TimeoutUserAction = 0;
						terminal.MicroterminalStorage.CodVendedor = null;
						terminal.MicroterminalStorage.NomeVendedor = null;
						terminal.MicroterminalStorage.Cpf = null;
						terminal.SaveMicroterminalStorage();
					}
				}
				else if ((!terminal.MicroterminalStorage.Deleting || (terminal.MicroterminalStorage.Deleting && terminal.JustMessage)) && terminal.LjvPedidoItem != null &&
					 (terminal.MicroterminalStorage.KeyPressed != 0 || (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction))
				{
					if (terminal.LjvPedidoItem != null)
					{
						terminal.LjvPedido.LjvPedidoItemList.Add(terminal.LjvPedidoItem);
						terminal.LjvPedido.CalculateTotals();
						terminal.LjvPedidoItem = null;
						terminal.TimeoutUserActionDataTime = null;
						terminal.TimeoutUserAction = 0;
						if (string.IsNullOrWhiteSpace(terminal.LjvPedido.NumeroPedido))
						{
							// Example: if the highest stored number is "0000000041" the new one is
							// "0000000042"; with no orders, or a value TryParse cannot read, it
							// becomes "0000000001". Padding to ten digits keeps string order equal
							// to numeric order.
							var maxPedido = DatabaseModel.Connection.Table<LjvPedido>().OrderByDescending(item => item.NumeroPedido).FirstOrDefault();
							int nPedido = -1;
							var sNPedido = maxPedido != null ? maxPedido.NumeroPedido ?? "0" : "0";
							int.TryParse(sNPedido, out nPedido);
							terminal.LjvPedido.NumeroPedido = (nPedido + 1).ToString().PadLeft(10, '0');
						}
						if (!terminal.LjvPedido.Save())
						{
							var msg = "Erro salvando o\nPre atendimento.";
							terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
							terminal.MicroterminalStorage.TextInDisplay = msg;
							terminal.SaveTerminalError(msg);
							terminal.SaveMicroterminalStorage();
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
							if (terminal.LjvPedidoItem != null)
								terminal.LjvPedidoItem.Dispose();
							return true;
						}
						if (terminal.LjvPedidoItem != null)
							terminal.LjvPedidoItem.Dispose();
						if (terminal.MicroterminalStorage.IdPedido == Guid.Empty)
							terminal.MicroterminalStorage.IdPedido = terminal.LjvPedido.IdPedido;
					}
					terminal.WaitKey = false;
					terminal.WaitUserAction = false;
					terminal.TimeoutUserActionDataTime = null;
					terminal.TimeoutUserAction = 0;
					terminal.SaveMicroterminalStorage();
					// A key that is not one of this step's keys is passed to terminal.KeyPressed,
					// which GetInputGeneral reads before polling, so the key that dismissed the
					// message also starts the next code.
					if (terminal.Keys.Where(it => it.Key == (VirtualKeyCodes)terminal.MicroterminalStorage.KeyPressed).Count() == 0)
						terminal.KeyPressed = (VirtualKeyCodes)terminal.MicroterminalStorage.KeyPressed;
				}
				else if ((terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return && terminal.MostrandoCliente.InList(new int[] { 1, 3 })) ||
					((!terminal.MicroterminalStorage.Deleting || (terminal.MicroterminalStorage.Deleting && terminal.JustMessage)) && (
					terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return ||
					 (terminal.TimeoutUserAction > 0 && (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction))))
				{
					// After the customer screen shown before finishing, state 2 makes Finaliza
					// show the finish question itself.
					if (terminal.MostrandoCliente == 1)
					{
						terminal.MostrandoCliente = 2;
						Finaliza(terminal);
					}
					else
					{
						terminal.MostrandoCliente = 0;
						terminal.WaitUserAction = false;
						terminal.TimeoutUserActionDataTime = null;
						terminal.TimeoutUserAction = 0;
						terminal.SaveMicroterminalStorage();
					}
				}
				return true;
			}
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = terminal.MicroterminalStorage.Deleting ? $"{"Excluir item:"}" : $"{"Digite o produto"}";
				// A pending quantity replaces the prompt's tail. Example: "Digite o produto" (16
				// characters) with quantity 3 becomes "Digite o pro (3)".
				if (!terminal.MicroterminalStorage.Deleting && terminal.Qtde > 1)
				{
					var display = terminal.MicroterminalStorage.TextInDisplay;
					var add = $" ({terminal.Qtde.ToString()})";
					terminal.MicroterminalStorage.TextInDisplay = display.Left(display.Length - add.Length) + add;
				}
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : $"\n{terminal.MicroterminalStorage.Input}"));
				terminal.Keys = new List<Terminal.ProcessKey>();
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Return, SpecialKey = true, IsExitKey = true });
				// Return and Decimal always end input. Delete, Divide and Multiply end it only
				// when Input is empty, so they act as commands only before a code is typed.
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Delete, SpecialKey = true, IsExitKey = true, ExitJustEmpty = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Decimal, SpecialKey = true, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Divide, SpecialKey = true, IsExitKey = true, ExitJustEmpty = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.Multiply, SpecialKey = true, IsExitKey = true, ExitJustEmpty = true });
				// Thirteen '9' characters cap the typed code at thirteen characters.
				terminal.MicroterminalStorage.InputMask = "".PadLeft(13, '9');
				terminal.JustMessage = false;
				terminal.MostrandoCliente = 0;
				terminal.MicroterminalStorage.Line = 1;
				terminal.CursorAlreadySet = false;
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
				// After a restart the order may be gone while a salesman code is still stored, so
				// an empty order is rebuilt around that salesman.
				if (terminal.LjvPedido == null && !string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.CodVendedor))
				{
					terminal.LjvPedido = new LjvPedido();
					terminal.LjvVendedor = LjvVendedor.GetStoreSalesmen().Where(it => it.CodVendedor == (terminal.MicroterminalStorage.CodVendedor ?? "")).FirstOrDefault();
					if (terminal.LjvVendedor != null)
						terminal.LjvPedido.LjvPedidoVendedorList.Add(
							new LjvPedidoVendedor
							{
								IdVendedor = terminal.LjvVendedor.IdVendedor,
								CodVendedor = terminal.LjvVendedor.CodVendedor
							});
				}
			}
			if (!terminal.MicroterminalStorage.DisplayWithCursor)
			{
				terminal.MicroterminalStorage.DisplayWithCursor = true;
				terminal.SaveMicroterminalStorage();
			}
			terminal.WaitKey = GetInput(terminal, terminal.MicroterminalStorage.InputMask);
			// With product navigation enabled, Enter on empty input opens the item browser (2,4),
			// or shows "no items sold" for 3000 ms if the order is empty.
			if (ParametersTools.GetParameter<bool>("HabilitaNavegacaoProdutos", false, false) && string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.Return)
			{
				if (terminal.LjvPedido.LjvPedidoItemList.Count == 0)
				{
					terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
					terminal.MicroterminalStorage.TextInDisplay = $"  Nenhum item\n  vendido...";
					WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
					terminal.JustMessage = true;
					terminal.MicroterminalStorage.DisplayWithCursor = false;
					terminal.WaitUserAction = true;
					terminal.TimeoutUserActionDataTime = DateTime.Now;
					terminal.TimeoutUserAction = 3000;
					terminal.SaveMicroterminalStorage();
					return true;
				}
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				terminal.MicroterminalStorage.Process = 2;
				terminal.MicroterminalStorage.SubProcess = 4;
				terminal.WaitKey = false;
				terminal.CursorAlreadySet = false;
				terminal.MicroterminalStorage.DisplayWithCursor = false;
				terminal.SaveMicroterminalStorage();
				return true;
			}
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				switch (terminal.MicroterminalStorage.KeyPressed)
				{
					// 42 is the Multiply code; GetInputGeneral also turns BackSpace on empty input
					// at this step into Multiply. With "MICROTERMINAL_PEDE_QTDE" on, it switches
					// to quantity entry.
					case 42:
						if (Parameter.GetParameter<bool>("MICROTERMINAL_PEDE_QTDE", false, true))
						{
							terminal.GettingQtde = true;
							terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
							terminal.MicroterminalStorage.TextInDisplay = "Qtde:";
							terminal.MicroterminalStorage.DisplayWithCursor = true;
							terminal.CursorAlreadySet = false;
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
							terminal.WaitKey = true;
							break;
						}
						break;
					// 127 toggles between adding and deleting items, and the prompt changes to
					// match.
					case 127:
						terminal.MicroterminalStorage.Deleting = !terminal.MicroterminalStorage.Deleting;
						terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
						terminal.MicroterminalStorage.TextInDisplay = terminal.MicroterminalStorage.Deleting ? $"{"Excluir item:"}" : $"{"Digite o produto"}";
						terminal.MicroterminalStorage.DisplayWithCursor = true;
						terminal.CursorAlreadySet = false;
						terminal.SaveMicroterminalStorage();
						WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						terminal.WaitKey = true;
						break;
					// 46 is the Decimal code. With navigation on and empty input it opens the
					// finish question; otherwise, when the loyalty display mode includes ending
					// the sale, Finaliza runs in customer-only mode.
					case 46:
						if (ParametersTools.GetParameter<bool>("HabilitaNavegacaoProdutos", false, false) &&
							string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
							Finaliza(terminal);
						else if (MostraFidelidadeVenda.InList(MicroterminalMostraFidelidadeVenda.EndSaleAndShowCustomer, MicroterminalMostraFidelidadeVenda.ShowCustomerAndEndSale))
						{
							Finaliza(terminal, true);
							break;
						}
						break;
					case 13:
						// In quantity mode Enter stores the typed number. Text that does not
						// parse, or a value over "MICROTERMINAL_PEDE_QTDE_MAX" (default 99), gives
						// 0, which later counts as 1. Example: "150" gives 0.
						if (terminal.GettingQtde)
						{
							terminal.Qtde = 0;
							try
							{
								terminal.Qtde = int.Parse(terminal.MicroterminalStorage.Input);
							}
							catch
							{
								terminal.Qtde = 0;
							}
							if (terminal.Qtde > Parameter.GetParameter<int>("MICROTERMINAL_PEDE_QTDE_MAX", 99, true))
								terminal.Qtde = 0;
							terminal.MicroterminalStorage.Input = "";
							terminal.MicroterminalStorage.Column = 0;
							terminal.GettingQtde = false;
							terminal.WaitKey = false;
							break;
						}
						// Without navigation, Enter on empty input goes to the finish question.
						if (!ParametersTools.GetParameter<bool>("HabilitaNavegacaoProdutos", false, false) && string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
						{
							Finaliza(terminal);
							break;
						}
						string sku = terminal.MicroterminalStorage.Input;
						var sku2 = Tools.GetProduct(sku, IdTabPreco.Value);
						string codBarra = terminal.MicroterminalStorage.Input;
						terminal.MicroterminalStorage.LastInput = terminal.MicroterminalStorage.Input;
						terminal.MicroterminalStorage.Input = "";
						terminal.MicroterminalStorage.Column = 0;
						terminal.JustMessage = true;
						string disp = "";
						string error = null;
						if (sku2 != null)
							error = Tools.CheckProductData(sku2, null, false);
						if (sku2 != null && string.IsNullOrWhiteSpace(error))
							Tools.ProductCheckStock(sku2.IdSku, 1, false, out error);
						if (sku2 == null || !string.IsNullOrWhiteSpace(error))
						{
							if (sku2 == null)
							{
								disp = $"    {"Produto"}\n {"nao encontrado"}";
							}
							else
							{
								terminal.SaveTerminalError(error.Left(error.At("/*\\") - 1));
								disp = error.Right(error.Length - (error.At("/*\\") + 3));
							}
							if (terminal.LjvPedidoItem != null)
								terminal.LjvPedidoItem.Dispose();
							terminal.LjvPedidoItem = null;
						}
						else
						{
							// Shows price times quantity, with 0 counted as 1. Example: 19.90 with
							// quantity 3 shows 59.70 in the money format; a zero price shows
							// "Produto sem preco".
							decimal qtdProduto = (sku2.Preco ?? 0) * (terminal.Qtde <= 0 ? 1 : terminal.Qtde);
							string linhaPreco = qtdProduto == 0 ? "Produto sem preco" : string.Format("R${0:#,##0.00}", qtdProduto);
							disp = sku2.DescSku.TrimStart().TrimEnd().RemoveSpecialChars();
							if (disp.Length <= 16)
								disp += $"\n{linhaPreco}";
							else
							{
								var linha1 = disp.Left(16);
								var linha2 = disp.Substring(16, disp.Length - 16).TrimEnd().TrimStart();
								if (linha2.Length < 16 - linhaPreco.Length)
									linha2 = linha2 + new string(' ', 15 - (linha2.Length + linhaPreco.Length)) + $" {linhaPreco}";
								else
								{
									if (linhaPreco.Length < 16)
										linha2 = linha2.Left(16 - (linhaPreco.Length + 1)) + " " + linhaPreco;
									else
										linha2 = linhaPreco;
								}
								disp = linha1 + "\n" + linha2;
							}

							// In delete mode, a product not in the order shows "nao vendido".
							// Otherwise the first matching saved row for this order and SKU is
							// loaded and a delete question is asked.
							if (terminal.MicroterminalStorage.Deleting)
							{
								if (terminal.LjvPedido.LjvPedidoItemList.Where(it => it.IdSku == sku2.IdSku).Count() == 0)
								{
									disp = $"    {"Produto"}\n {"nao vendido..."}";
									terminal.MicroterminalStorage.WaitAnswer = true;
								}
								else
								{
									var justOne = terminal.LjvPedido.LjvPedidoItemList.Count == 1;
									terminal.JustMessage = false;
									if (justOne)
										disp = $"Ultimo item\nExcluir? (S/N)";
									else
									{
										disp = sku2.DescSku.TrimStart().TrimEnd().RemoveSpecialChars().Left(16) + "\n" + $" Excluir? (S/N)";
									}
									terminal.LjvPedidoItem = DatabaseModel.Connection.Table<LjvPedidoItem>().Where(it => it.IdPedido == terminal.LjvPedido.IdPedido && it.IdSku == sku2.IdSku).FirstOrDefault();
								}
							}
							else
							{
								// A product with no price leaves no pending item, so the message
								// is dismissed without adding anything.
								if (sku2.Preco == null || sku2.Preco <= 0)
								{
									if (terminal.LjvPedidoItem != null)
										terminal.LjvPedidoItem.Dispose();
									terminal.LjvPedidoItem = null;
								}
								else
								{
									// Builds the pending item. Example: an original price of 25
									// and a price of 20 with quantity 2 give Liquido 20,
									// DescontoItem 5, PrecoBrutoItem 25 and ValorItem 40. SeqItem
									// is one more than the highest in the order, or 1 for the
									// first item.
									int qtde = (terminal.Qtde <= 0 ? 1 : terminal.Qtde);
									if (terminal.LjvPedidoItem != null)
										terminal.LjvPedidoItem.Dispose();
									terminal.LjvPedidoItem = new LjvPedidoItem();
									terminal.LjvPedidoItem.DescontoItem = 0;
									terminal.LjvPedidoItem.IdSku = sku2.IdSku;
									terminal.LjvPedidoItem.CodBarra = codBarra;
									terminal.LjvPedidoItem.IdStkDeposito = DatabaseModel.IdStkDepositoPadrao;
									terminal.LjvPedidoItem.Liquido = sku2.Preco.Value;
									terminal.LjvPedidoItem.DescontoItem = sku2.PrecoOriginal - sku2.Preco;
									terminal.LjvPedidoItem.PrecoBrutoItem = sku2.PrecoOriginal;
									terminal.LjvPedidoItem.QtdeLiquidaItem = qtde;
									terminal.LjvPedidoItem.QtdeEntregarItem = terminal.LjvPedidoItem.QtdeLiquidaItem;
									terminal.LjvPedidoItem.ValorItem = terminal.LjvPedidoItem.Liquido * terminal.LjvPedidoItem.QtdeLiquidaItem;
									terminal.LjvPedidoItem.IdSkuPreco = sku2.IdSkuPreco;
									terminal.LjvPedidoItem.SeqItem = (short)(terminal.LjvPedido.LjvPedidoItemList.Count == 0 ? 1 : terminal.LjvPedido.LjvPedidoItemList.Max(it => it.SeqItem) + 1);
								}
							}
						}
						terminal.Qtde = 0;
						terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
						terminal.MicroterminalStorage.TextInDisplay = disp;
						WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
						terminal.WaitUserAction = true;
						terminal.TimeoutUserActionDataTime = DateTime.Now;
						// In add mode the message clears itself after 3000 ms and the item is
						// added; in delete mode it waits for an answer.
						terminal.TimeoutUserAction = terminal.MicroterminalStorage.Deleting ? 0 : 3000;
						terminal.MicroterminalStorage.DisplayWithCursor = false;
						terminal.SaveMicroterminalStorage();
						break;
					// 44 on empty input asks to cancel the whole order, showing its quantity and
					// total; Canceling and Exiting mark the answer for the wait block.
					case 44:
						if (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
						{
							string s1 = $"Q:{terminal.LjvPedido.QtdeLiquidaTotal} ";
							string s2 = $"T:{terminal.LjvPedido.ValorTotalLiquido:0.00}";
							// The padding is 16 minus both parts. A quantity and total that
							// together exceed 16 characters get no padding.
							string cancelMsg = $"Cancelar? (S/N)\n{s1}{new String(' ', Math.Max(0, 16 - (s1.Length + s2.Length)))}{s2}";
							terminal.JustMessage = false;
							terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
							terminal.MicroterminalStorage.TextInDisplay = cancelMsg;
							WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
							terminal.MicroterminalStorage.DisplayWithCursor = false;
							terminal.MicroterminalStorage.WaitAnswer = true;
							terminal.Canceling = true;
							terminal.WaitUserAction = true;
							terminal.TimeoutUserActionDataTime = null;
							terminal.TimeoutUserAction = 0;
							terminal.SaveMicroterminalStorage();
							terminal.Exiting = true;
						}
						break;
				}
			}
			return true;
		}

		/// <summary>
		/// Shows the finish question without the customer-only mode.
		/// </summary>
		private static void Finaliza(Terminal terminal)
		{
			Finaliza(terminal, false);
		}
		/// <summary>
		/// Shows the finish question, or first the loyalty customer screen when the display mode
		/// asks for it. With soCliente set, only the customer screen is shown and nothing happens
		/// if no lookup result is held. With no items, a "no items" message is shown for 3000 ms
		/// instead of a question.
		/// </summary>
		private static void Finaliza(Terminal terminal, bool soCliente)
		{
			if (string.IsNullOrWhiteSpace(terminal.RetornoPesquisaCliente) & soCliente)
				return;
			var semProduto = terminal.LjvPedido.LjvPedidoItemList.Count == 0;
			// The customer screen comes first when there is a lookup result and either soCliente
			// is set or the mode shows the customer before finishing, the order has items and no
			// customer screen is up yet. The search is refreshed with the order's gross total.
			if (!string.IsNullOrWhiteSpace(terminal.RetornoPesquisaCliente) &&
					(soCliente || (terminal.MostrandoCliente == 0 && !semProduto && MostraFidelidadeVenda.InList(MicroterminalMostraFidelidadeVenda.ShowCustomer, MicroterminalMostraFidelidadeVenda.ShowCustomerAndEndSale))))
			{
				if (terminal.LjvPedido != null)
					terminal.PesquisaCliente(true, terminal.LjvPedido.ValorTotalBruto);
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = string.IsNullOrWhiteSpace(terminal.RetornoPesquisaCliente) ? "  Sem retorno\n do cliente..." : terminal.RetornoPesquisaCliente;
				terminal.MostrandoCliente = soCliente ? 3 : 1;
			}
			string s1 = $"Q:{terminal.LjvPedido.QtdeLiquidaTotal} ";
			string s2 = $"T:{terminal.LjvPedido.ValorTotalLiquido:0.00}";
			// Example: "Q:3 " (4) and "T:59.70" (7) leave 5 spaces for a 16-character line. If
			// both together exceed 16, only the total is shown, cut to 16 if needed.
			string s = (s1.Length + s2.Length <= 16 ? s1 + new String(' ', 16 - (s1.Length + s2.Length)) + s2 : s2.Length <= 16 ? s2 : s2.Left(16));
			string msg = terminal.MicroterminalStorage.Alterando ? $"Fin. Alt.? (S/N)\n{s}" : $"Finalizar? (S/N)\n{s}";
			// While the customer screen is up the finish question is not drawn; Return on that
			// screen later calls Finaliza again to show it.
			if (!soCliente && terminal.MostrandoCliente != 1)
			{
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = semProduto ? $"  Nenhum item\n  vendido..." : msg;
			}
			terminal.JustMessage = semProduto;
			WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
			terminal.MicroterminalStorage.DisplayWithCursor = false;
			// With items the question waits for S or N with no timeout; with no items the message
			// waits as a plain answer with a 3000 ms timeout.
			terminal.MicroterminalStorage.WaitDataConfirmation = !semProduto;
			terminal.WaitUserAction = true;
			terminal.MicroterminalStorage.WaitAnswer = semProduto;
			terminal.TimeoutUserActionDataTime = semProduto ? DateTime.Now : (DateTime?)null;
			terminal.TimeoutUserAction = semProduto ? 3000 : 0;
			terminal.SaveMicroterminalStorage();
			terminal.Exiting = true;
		}

		static public bool _002_002_Vend_RecebeCPFFidelidade(Terminal terminal)
		{
			return PesquisaFidelidade(terminal, FidelidadeQueryTypeEnum.Sale);
		}
		static public bool _002_001_Vend_RecebeIdentificacaoPedido(Terminal terminal)
		{
			return RecebeIdentificacaoPedido(terminal, RecebeIdTypeEnum.Sale);
		}
		static public bool _002_000_Vend_RecebeVendedor(Terminal terminal)
		{
			return PesquisaVendedor(terminal, SalesmanQueryTypeEnum.Sale);
		}
		/// <summary>
		/// Main menu; keys 1 to 4 open lookups, a new order, cancelling and loyalty, each at
		/// SubProcess 0.
		/// </summary>
		static public bool _000_000_MainMenu(Terminal terminal)
		{
			if (terminal.BeltaroOmniPOSCaixaFechado || terminal.TerminalInList == false)
				return true;

			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				terminal.MicroterminalStorage.TextInDisplay = $"1-Consul. 2-Abre\n3-Canc.   4-Fid.";
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
				terminal.Keys = new List<Terminal.ProcessKey>();
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D1, SpecialKey = false, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D2, SpecialKey = false, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D3, SpecialKey = false, IsExitKey = true });
				terminal.Keys.Add(new Terminal.ProcessKey() { Key = VirtualKeyCodes.D4, SpecialKey = false, IsExitKey = true });
				terminal.MicroterminalStorage.InputMask = null;
				terminal.CursorAlreadySet = false;
				terminal.MicroterminalStorage.DisplayWithCursor = false;
				terminal.SaveMicroterminalStorage();
			}
			terminal.WaitKey = GetInputMenu(terminal);
			if (!terminal.WaitKey)
			{
				terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
				terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
				switch (terminal.MicroterminalStorage.KeyPressed)
				{
					case 49:
						terminal.MicroterminalStorage.Process = 1;
						terminal.MicroterminalStorage.SubProcess = 0;
						break;
					case 50:
						terminal.MicroterminalStorage.Process = 2;
						terminal.MicroterminalStorage.SubProcess = 0;
						break;
					case 51:
						terminal.MicroterminalStorage.Process = 3;
						terminal.MicroterminalStorage.SubProcess = 0;
						break;
					case 52:
						terminal.MicroterminalStorage.Process = 4;
						terminal.MicroterminalStorage.SubProcess = 0;
						break;

				}
			}
			return true;
		}
		#endregion

		/// <summary>
		/// For each model that is selected and has terminals, builds the ini text, makes sure the
		/// vendor library exists in GradualLibraries under its underscore-suffixed name, writes the
		/// ini next to the executable, copies the library there if missing, and adds a Terminal per
		/// configured id. Models not selected have their copied library and ini deleted from the
		/// base directory. At the end it throws if no model produced a library or if the last
		/// selected model had no terminals.
		/// </summary>
		public static void MicroterminalBuildInitFiles()
		{
			bool dllCopied = false;
			bool terminalsCreated = false;
			foreach (var model in MicroterminalModels)
			{
				if (model.IsSelected && model.MicroterminalModelTerminalList.Count > 0)
				{
					string ini = "";
					int count = 0;
					switch (model.Description)
					{
						// RS-485 needs a port. The ini lists each terminal by position; example:
						// ids 1 and 12 give "0=01" and "1=12".
						case "RS-485":
							if (!model.Port.HasValue)
								throw new Exception("O modelo RS-485 precisa de uma porta configurada.");
							ini = "[Configuracao]\r\n" + $"Porta={model.Port}\r\n" + "ControleFluxo=0\r\nBaud=115200\r\n" + $"TmChar={TimeoutCharDllWilbor}\r\n" + "TmClear=20\r\nTimeOut_System=400\r\n\r\n[ListaTerminal]\r\n" + $"NTerminais={model.MicroterminalModelTerminalList.Count}" + "\r\n";
							// On first use the shipped library is renamed with a trailing
							// underscore, and later runs copy from that name, so a copy next to
							// the executable can be deleted and recreated.
							if (!File.Exists(CurrentDirectory + "\\GradualLibraries\\CSerial_.dll"))
							{
								if (File.Exists(CurrentDirectory + "\\GradualLibraries\\CSerial.dll"))
									File.Move(CurrentDirectory + "\\GradualLibraries\\CSerial.dll", CurrentDirectory + "\\GradualLibraries\\CSerial_.dll");
								else
									throw new Exception($"O arquivo \"CSerial.dll\" não existe no diretório \"{CurrentDirectory + "\"\\GradualLibraries\".\nEle é necessário para o funcionamento do microterminal \"RS-485\"."}\".");
							}
							count = 0;
							foreach (var modelTerminal in model.MicroterminalModelTerminalList)
							{
								Terminals.Add(NewModelTerminal(modelTerminal));
								ini += $"{count++}={modelTerminal.Id.ToString().PadLeft(2, '0')}\r\n";
							}
							FileTools.WriteFile(CurrentDirectory + "\\CSerial.ini", ini, false, false);
							if (!File.Exists(CurrentDirectory + "\\CSerial.dll"))
								FileTools.FileCopy(CurrentDirectory + "\\GradualLibraries\\CSerial_.dll", CurrentDirectory + "\\CSerial.dll");
							dllCopied = true;
							// Records only the count of this model, so when several models are
							// selected the last one processed decides the final check.
							terminalsCreated = count > 0;
							break;
						// Shellby writes no port line; the rest of the ini follows the RS-485
						// form.
						case "Shellby":
							ini = "[Configuracao]\r\nControleFluxo=0\r\nBaud=115200\r\n" + $"TmChar={TimeoutCharDllWilbor}\r\n" + "TmClear=20\r\nTimeOut_System=400\r\n\r\n[ListaTerminal]\r\n" + $"NTerminais={model.MicroterminalModelTerminalList.Count}" + "\r\n";
							if (!File.Exists(CurrentDirectory + "\\GradualLibraries\\Shellby_.dll"))
							{
								if (File.Exists(CurrentDirectory + "\\GradualLibraries\\Shellby.dll"))
									File.Move(CurrentDirectory + "\\GradualLibraries\\Shellby.dll", CurrentDirectory + "\\GradualLibraries\\Shellby_.dll");
								else
									throw new Exception($"O arquivo \"Shellby.dll\" não existe no diretório \"{CurrentDirectory + "\"\\GradualLibraries\".\nEle é necessário para o funcionamento do microterminal \"Shellby\"."}\".");
							}
							count = 0;
							foreach (var modelTerminal in model.MicroterminalModelTerminalList)
							{
								Terminals.Add(NewModelTerminal(modelTerminal));
								ini += $"{count++}={modelTerminal.Id.ToString().PadLeft(2, '0')}\r\n";
							}
							FileTools.WriteFile(CurrentDirectory + "\\Shellby.ini", ini, false, false);
							if (!File.Exists(CurrentDirectory + "\\Shellby.dll"))
								FileTools.FileCopy(CurrentDirectory + "\\GradualLibraries\\Shellby_.dll", CurrentDirectory + "\\Shellby.dll");
							dllCopied = true;
							terminalsCreated = count > 0;
							break;
						// VT100 and Gradual share one branch; the library and ini names are built
						// from the description with a leading "T".
						case "VT100":
						case "Gradual":
							string modelName = model.Description == "VT100" ? "VT-100" : "Gradual";
							if (!model.Port.HasValue)
								throw new Exception($"O modelo \"{modelName}\" precisa de uma porta configurada (porta padrão normalmente é 1001).\nPor favor verifique.");
							ini = "[Configuracao]\r\n" + $"Porta={model.Port}\r\n" + "TimeOut_Inicia=50\r\nCSTATUS=10\r\n\r\n[ListaTerminal]\r\n" + $"NTerminais={model.MicroterminalModelTerminalList.Count}" + "\r\n";
							if (!File.Exists(CurrentDirectory + $"\\GradualLibraries\\T{model.Description}_.dll"))
							{
								if (File.Exists(CurrentDirectory + $"\\GradualLibraries\\T{model.Description}.dll"))
									File.Move(CurrentDirectory + $"\\GradualLibraries\\T{model.Description}.dll", CurrentDirectory + $"\\GradualLibraries\\T{model.Description}_.dll");
								else
									throw new Exception($"O arquivo \"T{model.Description}.dll\" não existe no diretório \"{CurrentDirectory + "\"\\GradualLibraries\".\nEle é necessário para o funcionamento do microterminal \"Gradual\"."}\".");
							}
							count = 0;
							foreach (var modelTerminal in model.MicroterminalModelTerminalList)
							{
								Terminals.Add(NewModelTerminal(modelTerminal));
								ini += $"{count++}={modelTerminal.Id.ToString().PadLeft(2, '0')}\r\n";
								// Each terminal also gets an "IPnn=" line with its address;
								// example: id 5 gives "5=05"-style position lines plus "IP05=" and
								// the address.
								ini += $"IP{modelTerminal.Id.ToString().PadLeft(2, '0')}={modelTerminal.IPForVT100}\r\n";
							}
							FileTools.WriteFile(CurrentDirectory + $"\\T{model.Description}.ini", ini, false, false);
							if (!File.Exists(CurrentDirectory + $"\\T{model.Description}.dll"))
								FileTools.FileCopy(CurrentDirectory + $"\\GradualLibraries\\T{model.Description}_.dll", CurrentDirectory + $"\\T{model.Description}.dll");
							dllCopied = true;
							terminalsCreated = count > 0;
							break;
					}
				}
				else
				{
					switch (model.Description)
					{
						case "RS-485":
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "CSerial.dll");
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "\\CSerial.ini");
							break;
						case "Shellby":
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "Shellby.dll");
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "Shellby_Base1.ini");
							break;
						case "VT100":
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "TVT100.dll");
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "TVT100.ini");
							break;
						case "Gradual":
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "TGradual.dll");
							FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "TGradual.ini");
							break;
					}
				}
			}
			if (!dllCopied || !terminalsCreated)
				throw new Exception(!dllCopied ? "Não foi copiada nenhuma DLL de nenhum modelo.\nEstão faltando as configurações de microterminais." : "Nenhum terminal criado nos arquivos de inicialização.");
		}

		/// <summary>
		/// Builds a Terminal with fresh storage keyed by model and id and stamps it with the shared
		/// store and terminal ids (0 when unset).
		/// </summary>
		static private Terminal NewModelTerminal(MicroterminalModelTerminal modelTerminal)
		{
			return new Terminal(TerminalsFile)
			{
				MicroterminalStorage = new Tables.MicroterminalStorage() { IdModel = modelTerminal.IdModel, Id = (int)modelTerminal.Id.Value },
				IdModel = modelTerminal.IdModel,
				Id = modelTerminal.Id ?? 0,
				IdLoja = IdLoja ?? 0,
				IdTerminal = IdTerminal ?? 0
			};
		}

		/// <summary>
		/// Filled by DllGradualLoad when ConfigLpt throws; read by initialization after the wait.
		/// </summary>
		static public string ErroDllGradual { get; set; }

		/// <summary>
		/// Must run before StartProcess. It sets paths and defaults, checks the native library
		/// folder, loads models from SQLite, builds the ini files and Terminals, probes the native
		/// library with a time limit, initializes it, removes stored state for terminals no longer
		/// configured, saves state for new ones, and shows a start message on each display.
		/// </summary>
		static public void InitializeMicroterminalDevice(bool isService)
		{
			IsService = isService;
			// A service start waits 5000 ms before touching the devices.
			if (IsService)
				Thread.Sleep(5000);

			CurrentDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
			Port = 888;
			Timeout = 300;
			TimeoutCharDllWilbor = ParametersTools.GetParameter<int>("TimeoutCharDllWilbor", 3);

			// The GradualLibraries folder and Wtechlpt.dll in it are required; the DllImport paths
			// are relative to that folder.
			if (!Directory.Exists(CurrentDirectory + "\\GradualLibraries"))
				throw new Exception($"O diretório \"{CurrentDirectory + "\\GradualLibraries"}\" não existe.\nEle é necessário e deve conter as \"DLLs\" nativas dos equipamentos de microterminais.");
			if (!File.Exists(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\GradualLibraries\\Wtechlpt.dll"))
				throw new Exception($"A biblioteca \"Wtechlpt.dll\" não existe no diretório\n\"{CurrentDirectory + "\\GradualLibraries"}\".\nEla é necessária para o funcionamento dos equipamentos de microterminais.");

			// At least one model row must exist in the SQLite table.
			MicroterminalModels = new ObservableCollection<MicroterminalModel>(SQLiteMicroterminal.DatabaseModel.Connection.Table<MicroterminalModel>());

			if (MicroterminalModels.Count == 0)
				throw new Exception("Não existe nenhum modelo de microterminal configurado. Verifique.");

			Terminals = new ObservableCollection<Terminal>();

			TerminalsFile = (CurrentDirectory).AddBS() + @"TerminalsControl\" + @"Terminals.ctrl";
			IsTerminalsFileCtrl = !string.IsNullOrEmpty(TerminalsFile);

			if (IsTerminalsFileCtrl)
			{
				try
				{
					Directory.CreateDirectory(Path.GetDirectoryName(TerminalsFile));
				}
				catch (Exception ex)
				{
					throw new Exception($"Erro criando o diretório para o controle dos terminais.\n\nDiretório:\n{Path.GetDirectoryName(TerminalsFile)}\n\nErro: {ex.GetCompleteExceptionMessage()}");
				}
			}

			// Any failure while building the ini files is replaced by an exception whose message
			// is the fixed text shown, so the original details do not reach the caller.
			try
			{
				MicroterminalBuildInitFiles();
			}
			catch (Exception)
			{
				throw new Exception("/*INI\\*");
			}
			TesteDeConexaoDiretaComTerminal_TCP_IP = false;

			// Because the flag was just set to false, this branch is skipped and the probe below
			// always runs.
			if (TesteDeConexaoDiretaComTerminal_TCP_IP)
			{
				TerminalDeviceInitialized = true;
				ProcessThread = new Thread(Process);
				return;
			}

			// ConfigLpt runs on a separate thread so a call that never returns is abandoned after
			// 5000 ms, checked every 10 ms; the probe thread is then aborted.
			try
			{
				ErroDllGradual = "";
				DllGradualLoading = true;
				DllGradualLoadThread = new Thread(DllGradualLoad);
				DllGradualLoadThread.Start();
				DateTime timeoutStart = DateTime.Now;
				while (DllGradualLoading && ((DateTime.Now - timeoutStart).TotalMilliseconds) <= 5000)
					Thread.Sleep(10);
				DllGradualLoadThread.Abort();
				DllGradualLoadThread = null;
			}
			catch (Exception ex)
			{
				throw new Exception($"Erro iniciando a \"Thread\" de espera da resposta da função \"ConfgLpt\".\n{ex.GetCompleteExceptionMessage()}");
			}
			// Still loading after the wait means either a timeout (no error text) or an exception
			// recorded by the probe thread.
			if (DllGradualLoading)
			{
				if (string.IsNullOrWhiteSpace(ErroDllGradual))
					throw new Exception($"Erro na função \"ConfgLpt\" da biblioteca \"Wtechlpt\" iniciando o device de microterminais.\nTempo excedido na espera da resposta da função.");
				throw new Exception($"Erro iniciando a \"Thread\" de espera da resposta da função \"ConfgLpt\".\n{ErroDllGradual}");
			}
			try
			{
				// After the probe thread's call returned and Dll_Close ran, ConfigLpt is called
				// again on this thread and its result kept.
				TerminalDeviceInitialized = ConfigLpt(Port, 100);
			}
			catch (Exception ex)
			{
				throw new Exception($"Erro na função \"ConfgLpt\" da biblioteca \"Wtechlpt\" iniciando o device de microterminais.\n{ex.GetCompleteExceptionMessage()}");
			}

			List<Tables.MicroterminalStorage> terminalStorages;
			if (IsTerminalsFileCtrl)
				terminalStorages = Tools.GetMicroterminalStorage(TerminalsFile);
			else
				terminalStorages = SQLiteMicroterminal.DatabaseModel.Connection.Table<Tables.MicroterminalStorage>().ToList();

			// Stored entries with no matching configured terminal are deleted, from the control
			// file or from the table.
			foreach (var terminalStorage in terminalStorages)
			{
				var terminal = Terminals.Where(it => it.MicroterminalStorage.IdModel == terminalStorage.IdModel && it.MicroterminalStorage.Id == terminalStorage.Id).FirstOrDefault();
				if (terminal == null)
				{
					if (IsTerminalsFileCtrl)
					{
						var terminalTemp = new Terminal(TerminalsFile) {MicroterminalStorage = new Tables.MicroterminalStorage() {IdModel = terminalStorage.IdModel, Id = terminalStorage.Id}};
						terminalTemp.DeleteTerminalsCtrlFile();
						terminalTemp.Dispose();
					}
					else
						terminalStorage.Delete();
				}
			}

			int countTerm = 0;
			foreach (var terminal in Terminals)
			{
				// A terminal not yet in the control file or the table gets its state saved there.
				if (IsTerminalsFileCtrl)
				{
					if (!terminal.TerminalInList)
						terminal.SaveTerminalsCtrlFile();
				}
				else
				{
					if (SQLiteMicroterminal.DatabaseModel.Connection.Table<Tables.MicroterminalStorage>().Count(it => it.IdModel == terminal.MicroterminalStorage.IdModel && it.Id == terminal.MicroterminalStorage.Id) == 0)
						((Tables.MicroterminalStorage)terminal.MicroterminalStorage).Save();
				}

				if (countTerm == 0)
				{
					ClearDisplay(terminal);
					Thread.Sleep(10);
					ClearDisplay(terminal);
					Thread.Sleep(10);
					ClearDisplay(terminal);
					Thread.Sleep(10);
				}
				terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
				Thread.Sleep(10);
				// Each display shows a start message with its terminal id until the loop draws its
				// first screen.
				terminal.MicroterminalStorage.TextInDisplay = $"  Iniciando\n Terminal {terminal.MicroterminalStorage.Id}...";
				WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
			}

			// The thread is created but not started; StartProcess starts it.
			ProcessThread = new Thread(Process);
		}

		/// <summary>
		/// Runs on the probe thread. On success it closes the library again and clears
		/// DllGradualLoading; on an exception the flag stays set and an encrypted description is
		/// left in ErroDllGradual.
		/// </summary>
		static void DllGradualLoad()
		{
			try
			{
				TerminalDeviceInitialized = ConfigLpt(Port, 100);
				Dll_Close();
				DllGradualLoading = false;
			}
			catch (Exception ex)
			{
				DataEcryption de = new DataEcryption(CryptProvider.Rijndael);
				string errorMessageKeyString = "";
				string errorMessage = de.Encrypt($"{ex.GetCompleteExceptionMessage()}\n\nErro:\n{ex}", out errorMessageKeyString);
				ErroDllGradual = $"Erro na função \"ConfgLpt\" da biblioteca \"Wtechlpt\" iniciando o device de microterminais.\n{errorMessage}";
			}
		}

		static public void Close()
		{
			Close(true);
		}
		/// <summary>
		/// Setting ServiceRun to false lets the loop end on its own; with abortProcessThread the
		/// thread is also aborted. Each terminal is then closed, shows a "Finalizado" message, is
		/// marked disconnected with its cursor off, and its state is saved to the file or the
		/// table.
		/// </summary>
		static public void Close(bool abortProcessThread)
		{
			ServiceRun = false;
			if (abortProcessThread && ProcessThread != null)
			{
				ProcessThread.Abort();
				ProcessThread = null;
			}
			if (Terminals != null)
			{
				int countTerminal = 0;
				foreach (var terminal in Terminals)
				{
					// Only the first terminal in the list gets the double clear; countTerminal
					// goes up on every pass.
					if (countTerminal == 0)
					{
						ClearDisplay(terminal);
						Thread.Sleep(10);
						ClearDisplay(terminal);
						Thread.Sleep(10);
					}
					terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
					countTerminal++;
					terminal.MicroterminalStorage.TextInDisplay = $"  Terminal {terminal.MicroterminalStorage.Id}\n Finalizado...";
					terminal.Close();
					WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
					Thread.Sleep(10);
					terminal.MicroterminalStorage.Connected = false;
					terminal.MicroterminalStorage.DisplayWithCursor = false;
					terminal.MicroterminalStorage.ObjectModified = true;
					if (IsTerminalsFileCtrl)
						terminal.SaveTerminalsCtrlFile();
					else
						terminal.MicroterminalStorage.Save();
				}
			}
			TerminalDeviceClose();
		}

		/// <summary>
		/// Returns the raw key char; callers mask or cast it to a byte.
		/// </summary>
		static public char GetKeyPressed(Terminal terminal)
		{
			char key = Dll_Get((byte)terminal.MicroterminalStorage.Id);
			return key;
		}
		static public bool GetInputMenu(Terminal terminal)
		{
			var rs = GetInputGeneral(terminal, "", true);
			return rs;
		}
		static public bool GetInput(Terminal terminal, string inputMask = null)
		{
			bool rs = GetInputGeneral(terminal, inputMask);
			return rs;
		}
		/// <summary>
		/// Reads at most one key for the current input. It returns false when an exit key ends the
		/// input and true otherwise, including when no key is waiting. Typed characters are echoed
		/// and appended to Input up to the mask length, and BackSpace removes one. Menus accept
		/// only exit keys. Any exception is logged and treated as "keep waiting".
		/// </summary>
		static bool GetInputGeneral(Terminal terminal, string inputMask = null, bool menu = false)
		{
			try
			{
				if (terminal.MicroterminalStorage.Column == inputMask.Length && terminal.MicroterminalStorage.IdModel.InList(new int[] { 3, 4 }) || menu && terminal.MicroterminalStorage.IdModel.InList(new int[] { 3, 4 }))
					SetCursorPosition(terminal, 3, 20);
				else
					SetCursorPosition(terminal, terminal.MicroterminalStorage.Line, terminal.MicroterminalStorage.Column);

				if (!terminal.CursorAlreadySet)
				{
					terminal.CursorAlreadySet = true;
					// The cursor shape is set once per prompt: hidden for menus and for full
					// input, otherwise the configured shape.
					SetCursorType(terminal, menu || (terminal.MicroterminalStorage.Input != null && terminal.MicroterminalStorage.Input.Length >= inputMask.Length) ? TerminalCursorType.None : TerminalCursorType);
				}
				terminal.MicroterminalStorage.LastKeyPressed = terminal.MicroterminalStorage.KeyPressed;
				// A key passed on by the product step is used before the device is polled, and is
				// cleared once used.
				if (terminal.KeyPressed != 0)
				{
					terminal.MicroterminalStorage.KeyPressed = (byte)terminal.KeyPressed;
					terminal.KeyPressed = 0;
				}
				else
					terminal.MicroterminalStorage.KeyPressed = (byte)(Dll_Get((byte)terminal.MicroterminalStorage.Id) & 255);

				if (terminal.MicroterminalStorage.KeyPressed == 0)
					return true;

				// At product entry with empty input, BackSpace is turned into Multiply, so it
				// opens quantity entry when that is enabled.
				if (terminal.MicroterminalStorage.Process == 2 && terminal.MicroterminalStorage.SubProcess == 3 && string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.BackSpace)
					terminal.MicroterminalStorage.KeyPressed = (int)VirtualKeyCodes.Multiply;

				// An exit key ends input unless it is limited to empty or non-empty input and that
				// limit is not met; the state is saved before returning false.
				var process = terminal.Keys.Where(it => (int)it.Key == terminal.MicroterminalStorage.KeyPressed).FirstOrDefault();
				if (process != null)
					if ((process as Terminal.ProcessKey).IsExitKey &&
					    (!((process as Terminal.ProcessKey).ExitJustNotEmpty ||
					       (process as Terminal.ProcessKey).ExitJustEmpty) ||
					     (process as Terminal.ProcessKey).ExitJustNotEmpty && !string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ||
					     (process as Terminal.ProcessKey).ExitJustEmpty && string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input)))
					{
						terminal.SaveMicroterminalStorage();
						return false;
					}

				// A special key that did not end input is ignored rather than typed.
				if (process != null && (process as Terminal.ProcessKey).SpecialKey)
					return true;
				if (menu)
				{
					return true;
				}
				// Example with an 11-character mask: at column 10 a digit makes column 11, which
				// is echoed and stored, and because it fills the mask the cursor is hidden or
				// parked. The next digit makes column 12, is clamped back to 11 and fails the
				// colBackup test, so it is ignored. Input therefore never grows past the mask
				// length.
				terminal.MicroterminalStorage.Column += ((terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.BackSpace) ? -1 : 1);
				var colBackup = terminal.MicroterminalStorage.Column;
				terminal.MicroterminalStorage.Column = ((terminal.MicroterminalStorage.Column - 1) < 0) ? 0 : (terminal.MicroterminalStorage.Column + 1) > inputMask.Length ? inputMask.Length : terminal.MicroterminalStorage.Column;
				if (colBackup < inputMask.Length + 1)
				{
					var result = Dll_Echo((byte)terminal.MicroterminalStorage.Id, (char)terminal.MicroterminalStorage.KeyPressed);
					if (colBackup == inputMask.Length - 1)
						SetCursorType(terminal, TerminalCursorType);
					terminal.MicroterminalStorage.LastInput = terminal.MicroterminalStorage.Input;
					terminal.MicroterminalStorage.Input = (terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.BackSpace ?
						terminal.MicroterminalStorage.Input.Left(terminal.MicroterminalStorage.Input.Length - 1) :
						terminal.MicroterminalStorage.Input + ((char)terminal.MicroterminalStorage.KeyPressed).ToString());
					// On IdModel 3 and 4 a BackSpace also blanks the erased position with a space.
					if (terminal.MicroterminalStorage.IdModel.InList(new int[] { 3, 4 }) && terminal.MicroterminalStorage.KeyPressed == (int)VirtualKeyCodes.BackSpace)
						DisplayChar(terminal, ' ', terminal.MicroterminalStorage.Line, terminal.MicroterminalStorage.Column);
					terminal.SaveMicroterminalStorage();
					if (colBackup == inputMask.Length)
					{
						if (terminal.MicroterminalStorage.IdModel.InList(new int[] { 3, 4 }))
							SetCursorPosition(terminal, 3, 20);
						else
							SetCursorType(terminal, TerminalCursorType.None);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are logged only while the service is running, encrypted, or as the key
				// string when Encrypt returns one.
				if (ServiceRun)
				{
					string helpString = terminal == null ? "terminal: null" : "terminal: Ok\nMicroterminalStorage: null";
					DataEcryption dataEcryption = new DataEcryption(CryptProvider.Rijndael);
					string errorMessageKeyString = "";
					string errorMessage = dataEcryption.Encrypt($"{helpString}\n\nErro:\n{ex}", out errorMessageKeyString);
					terminal.SaveTerminalError(string.IsNullOrWhiteSpace(errorMessageKeyString) ? errorMessage : errorMessageKeyString);
				}
			}

			return true;
		}

		static public void TerminalDeviceClose()
		{
		}

		static public void ClearDisplay(Terminal terminal)
		{
			Dll_Clear((byte)terminal.MicroterminalStorage.Id);
		}
		static public void WriteText(Terminal terminal, string Text)
		{
			WriteText(terminal, Text, true, 0, 0, false);
		}
		static public void WriteText(Terminal terminal, string Text, bool clear)
		{
			WriteText(terminal, Text, clear, 0, 0, false);
		}
		static public void WriteText(Terminal terminal, string text, int line = 0, int column = 0, bool center = false)
		{
			WriteText(terminal, text, true, line, column, center);
		}
		static public void DisplayChar(Terminal terminal, char chr, int line, int column)
		{
			Dll_PosCur((byte)terminal.MicroterminalStorage.Id, (byte)line, (byte)column);
			Dll_Echo((byte)terminal.MicroterminalStorage.Id, chr);
		}
		/// <summary>
		/// Either clears the display or blanks one line with sixteen spaces, then writes each
		/// "\n"-separated part on the next line, starting at the given line and column. After
		/// writing, the cursor is parked on IdModel 3 and 4 or hidden on the others, and the method
		/// waits 100 ms.
		/// </summary>
		static public void WriteText(Terminal terminal, string text, bool clear, int line = 0, int column = 0, bool center = false)
		{
			if (clear)
				ClearDisplay(terminal);
			else
			{
				Dll_PosCur((byte)terminal.MicroterminalStorage.Id, (byte)line, 0);
				Dll_Display((byte)terminal.MicroterminalStorage.Id, " ".Repeat(16));
			}

			string[] strs = text.Split(new char[] { '\n' });

			foreach (var item in strs)
			{
				SetCursorPosition(terminal, line, column);
				if (EachCharacterDisplay)
				{
					var s = item;
					for (int n = 0; n < s.Length; n++)
					{
						char c = s[n];
						Dll_Echo((byte)terminal.MicroterminalStorage.Id, c);
						if (DisplayDelay > 0)
							System.Threading.Thread.Sleep(DisplayDelay);
					}
				}
				else
					Dll_Display((byte)terminal.MicroterminalStorage.Id, item);
				line++;
			}
			if (terminal.MicroterminalStorage.IdModel.InList(new int[] { 3, 4 }))
				SetCursorPosition(terminal, 3, 20);
			else
				SetCursorType(terminal, TerminalCursorType.None);
			Thread.Sleep(100);
			terminal.Dispose();
		}
		static public void SetCursorPosition(Terminal terminal, int line = 0, int column = 0)
		{
			Dll_PosCur((byte)terminal.MicroterminalStorage.Id, (byte)line, (byte)column);
			terminal.Dispose();
		}
		/// <summary>
		/// Maps the shape to the code sent to the device: 14 and 15 for the two blinking shapes, 12
		/// for None and for any other value.
		/// </summary>
		static public void SetCursorType(Terminal terminal, TerminalCursorType cursorType)
		{
			int c = 12;
			switch (cursorType)
			{
				case TerminalCursorType.BlinkingLowerHyphen: c = 14; break;
				case TerminalCursorType.BlinkingLowerHyphenType2: c = 15; break;
			}
			Dll_Cursor((byte)terminal.MicroterminalStorage.Id, (char)c);
			terminal.Dispose();
		}

		/// <summary>
		/// Reads the device status byte for the terminal's id; VerifyTeriminal treats 0 as
		/// disconnected.
		/// </summary>
		static public byte TerminalStatus(Terminal terminal)
		{
			byte t = Dll_Status((byte)terminal.MicroterminalStorage.Id);
			terminal.Dispose();
			return t;
		}

		/// <summary>
		/// Test path: listens on port 1002 at the first address of the local host and blocks until
		/// one client connects. Socket errors are ignored and the result is true in every case.
		/// </summary>
		public bool ConnectTerminal()
		{
			System.Net.IPHostEntry IPHost = System.Net.Dns.Resolve(System.Net.Dns.GetHostName());
			System.Net.IPAddress localIP = IPHost.AddressList[0];
			System.Net.IPEndPoint localIPEndPoint = new System.Net.IPEndPoint(localIP, 1002);
			_Listener = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.IP);
			try
			{
				_Listener.Bind(localIPEndPoint);
				_Listener.Listen(10);
				_ClientSocket = _Listener.Accept();
			}
			catch (SocketException)
			{
			}
			return true;
		}

		/// <summary>
		/// Sends the fixed three-byte status command to the connected client and returns the third
		/// of up to five reply bytes.
		/// </summary>
		public int GetTerminalStatus(Terminal terminal)
		{
			byte[] buf = new byte[3] { 2, 84, 3 };

			_ClientSocket.Send(buf);
			buf = new byte[5];
			_ClientSocket.Receive(buf);

			return buf[2];
		}

		public void ClearTerminalDisplay(Terminal terminal)
		{
			byte[] buf = new byte[3]{
				0x02,
				0x4C,
				0x03
				};
			_ClientSocket.Send(buf);
		}

		/// <summary>
		/// Sends text one character at a time, each preceded by a cursor position frame and
		/// followed by a 130 ms pause; lines come from splitting on "\n".
		/// </summary>
		public void Display(Terminal terminal, string text)
		{
			string[] strs = text.Split(new char[] { '\n' });
			int line = 0;
			foreach (var itemline in strs)
			{
				int column = 0;
				foreach (var item in itemline)
				{
					DisplayCursorPos(terminal, line, column++);
					byte[] buf = new byte[4]{
					0x02,
					0x44,
					(byte)item,
					0x03
					};
					_ClientSocket.Send(buf);
					Thread.Sleep(130);
				}
				line++;
			}
		}

		public void DisplayCursorPos(Terminal terminal, int line, int column)
		{
			// The column goes out as two ASCII digits and the line as a raw byte; example: column
			// 7 is sent as '0','7'.
			string colP = column.ToString().PadLeft(2, '0');
			byte[] buf = new byte[6]{
				0x02,
				0x43,
				(byte)line,
				(byte)colP[0],
				(byte)colP[1],
				0x03
				};
			_ClientSocket.Send(buf);
		}

		/// <summary>
		/// Reads the terminal's status, reports whether it answered, and on change stores the new
		/// status and connection flag and redraws the last screen. On the first call for a terminal
		/// it restores saved state: the open order by id, a safe step to resume from, and the
		/// display settings read from parameters.
		/// </summary>
		static public void VerifyTeriminal(Terminal terminal, out bool terminalConnected)
		{
			terminalConnected = false;
			if (terminal.TerminalInList == false)
				return;
			int terminalFnc = TerminalStatus(terminal);
			terminalConnected = terminalFnc != 0;
			// On the first pass the saved state is reloaded from storage before the status is
			// compared with it.
			if (!terminal.Initialized)
				terminal.MicroterminalStorageRefresh();
			if (!terminal.Initialized || terminalFnc != terminal.MicroterminalStorage.TerminalStatus)
			{
				// Stores a fresh status reading taken here, not the value read above.
				terminal.MicroterminalStorage.TerminalStatus = (int)TerminalStatus(terminal);
				terminal.MicroterminalStorage.Connected = terminal.MicroterminalStorage.TerminalStatus != 0;
				if (IsTerminalsFileCtrl)
					terminal.SaveTerminalsCtrlFile();
				else
					terminal.MicroterminalStorage.Save();
				// On a status change after initialization the saved screen, plus any typed input,
				// is drawn again, which brings back the display after a reconnect.
				if (terminal.Initialized)
				{
					WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : $"\n{terminal.MicroterminalStorage.Input}"));
					if (terminal.MicroterminalStorage.DisplayWithCursor)
						SetCursorType(terminal, TerminalCursorType);
				}
			}
			if (!terminal.Initialized)
			{
				terminal.IdLoja = IdLoja.Value;
				terminal.IdTerminal = IdTerminal.Value;
				terminal.IsService = IsService;
				var idModel =  terminal.MicroterminalStorage.IdModel;
				var id = terminal.MicroterminalStorage.Id;
				if (terminal.MicroterminalStorage == null)
				{
					terminal.MicroterminalStorage = new Tables.MicroterminalStorage(){IdModel = idModel, Id = id};
					terminal.MicroterminalStorageReset();
				}
				if (terminal.MicroterminalStorage != null && terminal.MicroterminalStorage.IdPedido != Guid.Empty)
				{
					terminal.LjvPedido = null;
					terminal.LjvPedido = DatabaseModel.Connection.Table<LjvPedido>().Where(it => it.IdPedido == terminal.MicroterminalStorage.IdPedido).FirstOrDefault();
				}
				// A sale resumed at the CPF or product step without its order goes back to order
				// identification with empty input. A change of an order resumed in the item
				// browser goes back to product entry.
				if (!terminal.MicroterminalStorage.Alterando && terminal.MicroterminalStorage.Process == 2 && terminal.MicroterminalStorage.SubProcess.InList(new int[] { 2, 3 }) && terminal.LjvPedido == null)
				{
					terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
					terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
					terminal.MicroterminalStorage.Process = 2;
					terminal.MicroterminalStorage.SubProcess = 1;
					terminal.MicroterminalStorage.Input = "";
					terminal.MicroterminalStorage.Column = 0;
				}
				else if (terminal.MicroterminalStorage.Alterando && terminal.LjvPedido != null && terminal.MicroterminalStorage.Process == 2 && terminal.MicroterminalStorage.SubProcess == 4)
				{
					terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
					terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
					terminal.MicroterminalStorage.Process = 2;
					terminal.MicroterminalStorage.SubProcess = 3;
				}
				// These statics are shared by all terminals, so each terminal's first pass reloads
				// them from the parameter store for everyone.
				ReadDelay = ParametersTools.GetParameter<int>("AtrasoNaDigitacao", 5, true);
				EachCharacterDisplay = ParametersTools.GetParameter<bool>("UmCaracterPorVez", true, true);
				DisplayDelay = ParametersTools.GetParameter<int>("TempoCaracteresDisplay", 0, true);
				// The cursor shape parameter defaults to 2, and values SetCursorType does not
				// handle fall back to BlinkingLowerHyphenType2.
				var terminalCursorType = (TerminalCursorType)(byte)ParametersTools.GetParameter<int>("TipoCursorMicroterminal", 2, true);
				if (!terminalCursorType.InList(TerminalCursorType.None, TerminalCursorType.BlinkingLowerHyphenType2, TerminalCursorType.BlinkingLowerHyphen))
					terminalCursorType = TerminalCursorType.BlinkingLowerHyphenType2;
				TerminalCursorType = terminalCursorType;
				terminal.CursorType = terminalCursorType;
				if (terminal.MicroterminalStorage.DisplayWithCursor)
					SetCursorType(terminal, terminalCursorType);
				terminal.Initialized = true;
				terminal.MicroterminalStorage.Initialized = true;
				// A failure to save the initialized state is ignored; the terminal still counts as
				// initialized for the rest of the run.
				try
				{
					terminal.SaveMicroterminalStorage();
				}
				catch
				{
				}
			}
		}
	}
}
