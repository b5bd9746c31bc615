/*
 * Starts the point-of-sale WPF application and prepares its environment before the main window
 * opens. The private constructor runs first. It makes sure the executable's config file has a
 * probing path of "Servicepack;Application", and if it had to create or edit that file it shows a
 * restart message and shuts down. Application_Startup then exits early in a few cases: pin-pad
 * probe mode, or a second running instance. Otherwise it sets shared EnvironmentBase values, opens
 * the SQLite connection and may relaunch under a configured user. It then creates working folders,
 * installs the error handler and finally sets StartupUri.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Principal;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Markup;
using System.Xml;
using System.Globalization;
using Beltaro.OmniPOSe.App.Views;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using SQLite;
using System.Threading;

namespace Beltaro.OmniPOS.App {

   public partial class App : Application {

      /// <summary>
      /// Native calls used only by the FINDPINPAD command-line mode in Application_Startup.
      /// </summary>
      [DllImport("libseppemv")]
      public static extern Int32 PP_Open(string Port);

      [DllImport("libseppemv")]
      public static extern Int32 PP_Close(string Message);

      /// <summary>
      /// _fpreset from the C runtime resets the floating-point package; OnActivated calls it each
      /// time the application is activated.
      /// </summary>
      [DllImport("msvcr70.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern int _fpreset();

      public bool EscapePressed { get; set; }
      /// <summary>
      /// Whatever window is stored here is brought back to the front by OnActivated.
      /// </summary>
      public Window ActiveWindow { get; set; }

      /// <summary>
      /// Set only when the config file did not exist and had to be written from scratch; it picks
      /// "Criação" instead of "Alteração" in the restart message.
      /// </summary>
      private bool _Creation = false;
      private InitialMessageWindow _MessageWindow;

      private void Application_Startup(object sender, StartupEventArgs e) {
         // Probe mode, e.g. "App.exe FINDPINPAD COM3": opens and closes the given port, then ends
         // the process with PP_Open's return code as the exit code. It never reaches the rest of
         // startup.
         if (e.Args.Length == 2 && e.Args[0] == "FINDPINPAD") {
            var returnCode = PP_Open(e.Args[1]);
            PP_Close("");
            System.Environment.Exit(returnCode);
         }

         #region Mutex Global - Processo único

         // Any other process with the same name makes this instance exit with code 1000 before it
         // touches the database or folders.
         if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1) {
            System.Environment.Exit(1000);
         }
         
         #endregion

         if(Directory.Exists(Directory.GetCurrentDirectory())
            && File.Exists($"{Directory.GetCurrentDirectory()}\\Integrador.exe")) {
            EnvironmentBase.IsExecutedByIntegradorFiscal = true;
         } else {
            EnvironmentBase.IsExecutedByIntegradorFiscal = false;
         }
         
         EnvironmentBase.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
         EnvironmentBase.TemporaryDirectory = Path.GetTempPath();
         EnvironmentBase.AppBeltaroOmniPOS = false;

         var databaseFilePath = $@"{EnvironmentBase.CurrentDirectory}\Database\Database.sqlite";

         // Without the database file there is no connection and no impersonation, and the
         // log-to-event-viewer flag keeps its default.
         if (File.Exists(databaseFilePath)) {
            // The connection stays open: the startup parameters are read through it, and then the
            // screens (the sale's view model reads it as it is made).
            DatabaseModel.Connection = new SQLiteConnection(databaseFilePath, false);

            // Impersonate reads its parameters through the connection opened just above, so it
            // must come after it.
            if (!this.Impersonate())
               return;

            Logging.IndicaLogEventViewer = Parameter.GetParameter<bool>("REGISTER_LOG_EVENTVIEWER");
         }

         var folders = new List<string>();
         // The folder names are joined straight onto the base directory with no separator, so this
         // relies on BaseDirectory ending in one. For example, "C:\POS\" gives "C:\POS\Danfe\NFe".
         folders.Add($"{EnvironmentBase.CurrentDirectory}{"Danfe"}\\{"NFe"}");
         folders.Add($"{EnvironmentBase.CurrentDirectory}{"Danfe"}\\{"NFCe"}");
         folders.Add($"{EnvironmentBase.CurrentDirectory}{"Danfe"}\\{"CFe"}");
         folders.Add($"{EnvironmentBase.CurrentDirectory}{"Media"}");
         folders.Add($"{EnvironmentBase.CurrentDirectory}{"Config"}");
         folders.Add($"{EnvironmentBase.CurrentDirectory}{"Recibo"}");

         foreach (string folder in folders) {
            if (!Directory.Exists(folder)) {
               Directory.CreateDirectory(folder);
            }
         }

         #region Manipulação da Exceção não tratada

         // When a debugger is attached the handler is left off, so unhandled exceptions still
         // break into the debugger.
         if (!Debugger.IsAttached) {
            this.DispatcherUnhandledException += this.Application_DispatcherUnhandledException;
         }

         #endregion

         #region Language

         // WPF elements otherwise default to an en-US language, so bindings would format numbers
         // and dates that way; this makes them follow the machine culture.
         FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));

         #endregion

         Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

         // StackTrace(1) skips this frame, so frame 0 is the method that called the startup
         // handler; it is recorded with the log entry.
         var method = new ParameterHashLog(new StackTrace(1).GetFrame(0).GetMethod());
         Logging.Write(Logging.Event.ApplicationStart, "Application started.", method);

         // Lowers the default animation frame rate for every Timeline to 10.
         Timeline.DesiredFrameRateProperty.OverrideMetadata(
                typeof(Timeline),
                new FrameworkPropertyMetadata { DefaultValue = 10 });

         // StartupUri is set last, so the main window only opens after all the setup above has run
         // and none of the early exits were taken.
         StartupUri = new Uri("pack://application:,,,/Beltaro.OmniPOSe.App;component/MainWindow.xaml", UriKind.Absolute);
      }

      protected override void OnActivated(EventArgs e) {
         try {
            _fpreset();

            if (ActiveWindow != null) {
               ActiveWindow.Activate();
            }
            
            StatusWindowViewModel.SetVisibility(StatusWindowViewModel.CurrentVisibility);
         } catch {
         }
      }

      private void Application_Exit(object sender, ExitEventArgs e) {
         Logging.Write(Logging.Event.ApplicationStart, "Application ended normally.");
      }

      private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e) {
         // Marking the exception handled stops WPF from ending the process at this point.
         e.Handled = true;

         const string message = "Não foi possível executar a solicitação:\n\n{0}\n\nA aplicação será encerrada.";

         string errorMessage = string.Format(message, e.Exception.GetCompleteExceptionMessage());

         try {
            // The main view model may not exist or may fail at this stage; a plain MessageBox over
            // the main window is the fallback.
            MainWindowViewModel.Current.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = errorMessage });
         } catch {
            MessageBox.Show(Current.MainWindow, errorMessage, "Atenção", MessageBoxButton.OK, MessageBoxImage.Error);
         }
      }

      /// <summary>
      /// Returns true on every path. If APP_POS_USUARIO is empty, or equals the current account's
      /// name after the backslash (for example "PDV01\caixa" matches "CAIXA"), startup goes on
      /// unchanged. Otherwise it starts this same executable again under the configured user,
      /// password and domain and shuts this instance down. If Process.Start throws, the error is
      /// swallowed and the current instance keeps running.
      /// </summary>
      public bool Impersonate() {
         var userName = Parameter.GetParameter<string>("APP_POS_USUARIO");

         if (string.IsNullOrWhiteSpace(userName)) {
            return true;
         }

         if (WindowsIdentity.GetCurrent().Name.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[1].Equals(userName, StringComparison.InvariantCultureIgnoreCase)) {
            return true;
         }

         // Process.Start takes the password only as a SecureString, so the stored text is copied
         // into one character by character.
         var passwordChars = new SecureString();

         var password = Parameter.GetParameter<string>("APP_POS_SENHA");

         for (int i = 0; i < password.Length; i++)
            passwordChars.AppendChar(password[i]);

         var domain = Parameter.GetParameter<string>("APP_POS_DOMINIO");

         try {
            Process.Start(Process.GetCurrentProcess().MainModule.FileName, userName, passwordChars, domain);

            Application.Current.Shutdown();
         } catch { }

         return true;
      }

      #region Configuração da Chave

      /// <summary>
      /// Runs before Application_Startup, so probing changes are made before the runtime needs the
      /// extra folders. Probing is read when the process starts, so any change only takes effect
      /// after a restart; that is why the window below is followed by Shutdown. A file named "Off"
      /// beside the config file turns this whole check off.
      /// </summary>
      private App() {
         System.Configuration.Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

         if (!File.Exists(Path.GetDirectoryName(configFile.FilePath) + "\\Off")) {
            var change = false;
            if (File.Exists(configFile.FilePath)) {
               //verifica se o namespace existe no AssemblyBinding
               XmlDocument configDoc = new XmlDocument();
               configDoc.Load(configFile.FilePath);
               XmlNode root = configDoc.SelectSingleNode("configuration");
               if (root == null) {
                  root = CreateNode(configDoc, root, "configuration", null, null);
               }

               XmlNode runtime = root.SelectSingleNode("runtime");
               if (runtime == null) {
                  runtime = CreateNode(configDoc, root, "runtime", null, null);
               }

               var nsmgr = new XmlNamespaceManager(configDoc.NameTable);
               nsmgr.AddNamespace("bk", "urn:schemas-microsoft-com:asm.v1");

               // Only an assemblyBinding in the asm.v1 namespace matches the "bk" prefix; elements
               // of the same name in other namespaces are removed by DeleteprobingKey below.
               XmlNode assemblyBinding = runtime.SelectSingleNode("descendant::bk:assemblyBinding", nsmgr);
               XmlNode probing = null;

               change = DeleteprobingKey(runtime);
               if (assemblyBinding != null) {
                  probing = assemblyBinding.SelectSingleNode("descendant::bk:probing", nsmgr);
               }

               //Cria as propriedades necessárias do AssemblyBinding e do Probing
               if (assemblyBinding == null) {
                  assemblyBinding = runtime.AppendChild(configDoc.CreateElement("assemblyBinding", @"urn:schemas-microsoft-com:asm.v1"));
               }

               if (probing == null) {
                  // CreateNode takes the namespace from its parent, so the new probing element
                  // lands in the asm.v1 namespace.
                  assemblyBinding = CreateNode(configDoc, assemblyBinding, "probing", "privatePath", "Servicepack;Application");
                  change = true;
               }


               // The file is saved only when something was actually removed or added, so a config
               // that is already correct stays untouched and no restart is asked for.
               if (change) {
                  configDoc.Save(configFile.FilePath);
               }
            } else {
               _Creation = true;
               var xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                             "<configuration>\r\n" +
                             "    <runtime>\r\n" +
                             "      <assemblyBinding xmlns=\"urn:schemas-microsoft-com:asm.v1\">\r\n" +
                             "        <probing privatePath=\"Servicepack;Application\"/>\r\n" +
                             "      </assemblyBinding>\r\n" +
                             "    </runtime>\r\n" +
                             "</configuration>";
               File.WriteAllText(configFile.FilePath, xml);
               change = true;
            }

            if (change) {
               _MessageWindow = new InitialMessageWindow();
               _MessageWindow.MessageTop = $"{(_Creation ? "Criação" : "Alteração")} do arquivo de configurações do Beltaro OmniPOS.\r\n\r\nO sistema dever ser reiniciado.";
               _MessageWindow.MessageTopTextAlignment = TextAlignment.Center;
               _MessageWindow.MessageBottomFontSize = 20;

               #region Mostrar, Fechar e Finalizar a aplicação
               _MessageWindow.ShowDialog();
               Application.Current.Shutdown();
               #endregion
            }

         }
      }
      #endregion

      /// <summary>
      /// The new element gets the parent's namespace URI, which keeps children of assemblyBinding
      /// in its namespace. The attribute is added only when a name is given.
      /// </summary>
      private XmlNode CreateNode(XmlDocument doc, XmlNode parent, string node, string attribute = null, string value = null) {
         var Node = doc.CreateElement(node, parent.NamespaceURI);
         if (!string.IsNullOrWhiteSpace(attribute)) {
            XmlAttribute Attribute = doc.CreateAttribute(attribute);

            Attribute.Value = value;
            Node.Attributes.Append(Attribute);
         }

         parent.AppendChild(Node);
         return Node;
      }

      /// <summary>
      /// Returns true if anything was removed. Removed items are direct assemblyBinding children of
      /// runtime in a namespace other than asm.v1, and probing children that do not have exactly
      /// one attribute equal to "servicepack;application" (ignoring case). For example,
      /// privatePath="ServicePack;Application" is kept, while privatePath="Servicepack" is removed.
      /// </summary>
      private bool DeleteprobingKey(XmlNode runtimeNode) {
         bool change = false;
         var nodes = runtimeNode.SelectNodes("*");
         foreach (XmlNode node in nodes) {
            if (node.Name == "assemblyBinding") {
               if (node.NamespaceURI != "urn:schemas-microsoft-com:asm.v1") {
                  //Deletar namespace incorreto
                  runtimeNode.RemoveChild(node);
                  change = true;
               } else {
                  //pesquisa em todos os nodes filhos do AssemblyBinding
                  var probingNodes = node.SelectNodes("*");
                  foreach (XmlNode probingNode in probingNodes) {
                     if (probingNode.Name == "probing") {
                        //se houverem mais de 1 atributto ou somente 1 e o valor dele for diferente do necessário delete o node
                        if (probingNode.Attributes.Count != 1 ||
                           (probingNode.Attributes.Count == 1 && probingNode.Attributes[0].Value.ToLower() != "servicepack;application")) {
                           node.RemoveChild(probingNode);
                           change = true;
                        }
                     }
                  }
               }
            }
         }

         return change;
      }
   }
}
