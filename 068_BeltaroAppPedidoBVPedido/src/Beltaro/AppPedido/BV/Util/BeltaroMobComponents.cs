/*
 * Wraps late-bound COM components that set up a point-of-sale terminal, generate and cancel a
 * sale, and print fiscal documents and receipts. It also starts an external program to print an
 * NF-e. Every sale, cancel and print method creates a fresh instance of the same COM class and
 * first calls InitializePOS on it with seven connection values read from Configuracao. It then
 * invokes the operation and reads the outcome back through property getters into ResultMain or
 * ResultMainCanc. The DANFE rendering methods take a ResultMain produced by GeraVenda and pass its
 * XML and URLs to a second COM class. No COM instance outlives a call, so the only state shared
 * between calls is the cached logo string and the loggers.
 */
using Beltaro.Tools;
using log4net;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Beltaro.AppPedido.BV.Util
{
    /// <summary>
    /// Has only static members, so each call stands alone apart from the static logger and the
    /// cached logo string.
    /// </summary>
    public class BeltaroMobComponents
    {
        /// <summary>
        /// Bitmask that lets one reflection lookup see public and non-public, instance and static
        /// members at once.
        /// </summary>
        const BindingFlags everything = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public
                                        | BindingFlags.Static;

        /// <summary>
        /// Shared log4net logger for this class. GerarImpressaoDanfe and ImpressaoDanfeNfe write to
        /// it, while the other methods record failures through the MobHelper logger instead.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(BeltaroMobComponents));


        /// <summary>
        /// Base64 text of the logo file. It is filled on the first DANFE print that finds the file
        /// and reused by every later call in the process. While the file is missing it stays empty,
        /// and each call looks for the file again.
        /// </summary>
        private static string base64ImageRepresentation = string.Empty;

        /// <summary>
        /// Outcome of InitializePos or GeraVenda, which the caller later hands to the DANFE
        /// printing methods. It is marked serializable so the runtime serializers can carry it
        /// whole.
        /// </summary>
        [Serializable]
        public class ResultMain
        {
            /// <summary>
            /// Success flag reported by the COM object after the last call. The catch in GeraVenda
            /// also sets it to false.
            /// </summary>
            public bool pro_process_ok { get; set; }
            public string pro_msg_user { get; set; }
            public string pro_msg_error { get; set; }
            public bool pro_mob_isnewinvoice { get; set; }
            public string pro_mob_danfebase64 { get; set; }
            public string pro_ticket { get; set; } // DANFE TICKET
            public string pro_mob_XmlCompactado { get; set; } // XML DANFE TICKET

            public string pro_mob_urlDanfe { get; set; } // URL do QR Code da NFC-e
            public string pro_mob_url_danfe_autorizacao { get; set; } // URL de consulta da NFC-e autorizada.
            public string pro_mob_urlEnvio { get; set; } //  URL envio
            /// <summary>
            /// Never filled from the COM object; the caller sets it. Both DANFE methods pass it to
            /// the converter's DanfeFormato56mm property when that property exists.
            /// </summary>
            public bool pro_usaImpressora56MM { get; set; }
            public string pro_mob_strTicketPresente { get; set; }
            public string pro_mob_strTicketPresente56 { get; set; }
            public string pro_mob_cabecalho_comprovantes { get; set; }
            public string pro_mob_Comprovantes { get; set; }
            public string pro_serie_nf { get; set; }
            public string pro_nf_numero { get; set; }
            public string pro_DirectoryPOS { get; set; }
            public string pro_nf_numero_doacao { get; set; }
            public string pro_serie_nf_doacao { get; set; }

            /// <summary>
            /// Copied from the COM property pro_mob_numerodoc, alongside the series in
            /// ProMobSeriedoc.
            /// </summary>
            public string ProMobNumerodoc { get; set; }
            public string ProMobSeriedoc { get; set; }
        }

        /// <summary>
        /// Outcome of CancelarVenda, with one property per COM getter read after the cancellation
        /// call.
        /// </summary>
        [Serializable]
        public class ResultMainCanc
        {
            /// <summary>
            /// Error code read from pro_error_number. The int cast throws if the COM object returns
            /// another type, and that lands in CancelarVenda's catch.
            /// </summary>
            public int ProErrorNumber { get; set; }
            public string ProGetMethod { get; set; }
            public string ProMobDanfebase64 { get; set; }
            public bool ProMobDocFiscalCancelado { get; set; }
            public bool ProMobIsnewinvoice { get; set; }
            public string ProMobNumerodoc { get; set; }
            public string ProMobSeriedoc { get; set; }
            public string ProMobTipodoc { get; set; }
            public bool ProMobVendaCancelada { get; set; }
            public string ProMsgError { get; set; }
            public string ProMsgUser { get; set; }
            public bool ProProcessOk { get; set; }
            /// <summary>
            /// Filled from the COM property pro_requestcurrent.
            /// </summary>
            public string ProRequesturrent { get; set; }
            public string pro_mob_urlEnvio { get; set; }
            public string pro_mob_urlDanfe { get; set; } // url
            public string pro_mob_url_danfe_autorizacao { get; set; } // url_XML_AUT
            public string pro_mob_XmlCompactado { get; set; } //Danfe XML
        }

        /// <summary>
        /// Starts a COM instance with the connection settings and returns only its status and
        /// messages. There is no try/catch here. If the ProgID is not registered, GetTypeFromProgID
        /// yields null and CreateInstance throws. That exception, or a failing getter cast, reaches
        /// the caller.
        /// </summary>
        public static ResultMain InitializePos()
        {
            ResultMain resultado = new ResultMain();

            Configuracao configuracao = new Configuracao();

            string bstr_datasource = configuracao.Dados.Datasource;
            string bstr_database = configuracao.Dados.Banco;
            string bstr_user = configuracao.Dados.Usuario;
            // Removes every pair of adjacent single quotes from the stored password, so "ab''c"
            // becomes "abc"; a lone quote is kept.
            string bstr_passw = configuracao.Dados.Senha.Replace("''", "");
            bool bstr_winauth = configuracao.Dados.WinAuth;
            string bstr_cod_filial = configuracao.Dados.CodFilial;
            string bstr_filial = configuracao.Dados.Filial;
            string pbstr_terminal = configuracao.Dados.Terminal;



            // Positional argument list for InitializePOS. InvokeMember binds by position, so the
            // branch name must stay before the branch code and the terminal must stay last.
            object[] parameters = { bstr_datasource, bstr_database, bstr_user, bstr_passw, bstr_filial, bstr_cod_filial, pbstr_terminal };
            bool methodResult = true;

            // Resolves the COM class through its registered ProgID. Each method creates its own
            // instance, so nothing set up in one call carries into the next.
            Type myType = Type.GetTypeFromProgID("BeltaroMobComponents.cmainmobi");
            object myObject = Activator.CreateInstance(myType);
            // The boolean returned by InitializePOS is not checked; the status comes from the
            // properties read below.
            methodResult = (bool)myType.InvokeMember("InitializePOS", BindingFlags.InvokeMethod,
                                                                    null, myObject, parameters);


            // Reads the status under the upper-case name PRO_PROCESS_OK, while the other methods
            // use lower case. The direct cast to bool throws if the getter returns null.
            bool pro_process_ok = (bool)myObject.GetType().InvokeMember("PRO_PROCESS_OK", BindingFlags.GetProperty, null, myObject, null);
            string pro_msg_user = (string)myObject.GetType().InvokeMember("pro_msg_user", BindingFlags.GetProperty, null, myObject, null);
            string pro_msg_error = (string)myObject.GetType().InvokeMember("pro_msg_error", BindingFlags.GetProperty, null, myObject, null);

            resultado.pro_process_ok = pro_process_ok;
            resultado.pro_msg_user = pro_msg_user;
            resultado.pro_msg_error = pro_msg_error;

            return resultado;
        }

        /// <summary>
        /// Sets up a COM instance, generates the sale for strPedido and copies the resulting
        /// invoice data into a ResultMain. Any exception is logged and turned into a ResultMain
        /// with pro_process_ok false and a fixed message, so callers always get an object back.
        /// </summary>
        public static ResultMain GeraVenda(string strPedido, bool bContigencia)
        {
            ResultMain resultado = new ResultMain();

            try
            {
              
                Configuracao configuracao = new Configuracao();


                string bstr_datasource = configuracao.Dados.Datasource;
                string bstr_database = configuracao.Dados.Banco;
                string bstr_user = configuracao.Dados.Usuario;
                string bstr_passw = configuracao.Dados.Senha.Replace("''", "");
                bool bstr_winauth = configuracao.Dados.WinAuth;
                string bstr_cod_filial = configuracao.Dados.CodFilial;
                string bstr_filial = configuracao.Dados.Filial;
                string pbstr_terminal = configuracao.Dados.Terminal;



                // Same seven positional values as InitializePos. InitializePOS must run on this
                // same instance before geravenda, which depends on what that call sets up.
                object[] parameters = { bstr_datasource, bstr_database, bstr_user, bstr_passw, bstr_filial, bstr_cod_filial, pbstr_terminal };
                bool methodResult = true;

                Type myType = Type.GetTypeFromProgID("BeltaroMobComponents.cmainmobi");
                object myObject = Activator.CreateInstance(myType);
                methodResult = (bool)myType.InvokeMember("InitializePOS", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);



                // Invocando a funcao para gerar venda
                parameters = new object[] { strPedido, bContigencia, "", "" };

                // The two trailing empty strings fill the last two positional parameters of
                // geravenda.
                methodResult = (bool)myType.InvokeMember("geravenda", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);

                // Recuperando as propriedades deste objeto
                bool pro_process_ok = (bool)myObject.GetType().InvokeMember("pro_process_ok", BindingFlags.GetProperty, null, myObject, null);
                // A direct bool cast throws when the getter returns null or another type, which
                // sends control to the catch below.
                bool pro_mob_isnewinvoice = (bool)myObject.GetType().InvokeMember("pro_mob_isnewinvoice", BindingFlags.GetProperty, null, myObject, null);

                string pro_msg_user = (string)myObject.GetType().InvokeMember("pro_msg_user", BindingFlags.GetProperty, null, myObject, null);
                string pro_msg_error = (string)myObject.GetType().InvokeMember("pro_msg_error", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_danfebase64 = (string)myObject.GetType().InvokeMember("pro_mob_danfebase64", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_XmlCompactado = (string)myObject.GetType().InvokeMember("pro_mob_XmlCompactado", BindingFlags.GetProperty, null, myObject, null);
                // These getters use "as string", so a non-string value becomes null instead of
                // throwing, unlike the direct (string) casts around them.
                string pro_mob_urlDanfe = myObject.GetType().InvokeMember("pro_mob_urlDanfe", BindingFlags.GetProperty, null, myObject, null) as string;
                string pro_serie_nf = myObject.GetType().InvokeMember("pro_serie_nf", BindingFlags.GetProperty, null, myObject, null) as string;
                string pro_nf_numero = myObject.GetType().InvokeMember("pro_nf_numero", BindingFlags.GetProperty, null, myObject, null) as string;
                string pro_DirectoryPOS = myObject.GetType().InvokeMember("pro_DirectoryPOS", BindingFlags.GetProperty, null, myObject, null) as string;
                string pro_serie_nf_doacao = myObject.GetType().InvokeMember("pro_serie_nf_doacao", BindingFlags.GetProperty, null, myObject, null) as string;
                string pro_nf_numero_doacao = myObject.GetType().InvokeMember("pro_nf_numero_doacao", BindingFlags.GetProperty, null, myObject, null) as string;

                string ProMobNumerodoc = (string)myObject.GetType().InvokeMember("pro_mob_numerodoc", BindingFlags.GetProperty, null, myObject, null);
                string ProMobSeriedoc = (string)myObject.GetType().InvokeMember("pro_mob_seriedoc", BindingFlags.GetProperty, null, myObject, null);

                string pro_mob_urlEnvio = (string)myObject.GetType().InvokeMember("pro_mob_urlEnvio", BindingFlags.GetProperty, null, myObject, null);
                // The ticket text is read from pro_mob_Ticket and stored as pro_ticket.
                string ticket = (string)myObject.GetType().InvokeMember("pro_mob_Ticket", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_cabecalho_comprovantes = (string)myObject.GetType().InvokeMember("pro_mob_cabecalho_comprovantes", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_strTicketPresente = (string)myObject.GetType().InvokeMember("pro_mob_strTicketPresente", BindingFlags.GetProperty, null, myObject, null);
                // The 56 mm variant is read from pro_mob_strticketpresente_56mm, a name that
                // differs from the property it fills.
                string pro_mob_strTicketPresente56 = (string)myObject.GetType().InvokeMember("pro_mob_strticketpresente_56mm", BindingFlags.GetProperty, null, myObject, null);

                // Assignments start only after every getter has succeeded. A failure while reading
                // therefore leaves all fields at their defaults except the two set in the catch.
                resultado.pro_process_ok = pro_process_ok;
                resultado.pro_mob_isnewinvoice = pro_mob_isnewinvoice;

                resultado.pro_msg_user = pro_msg_user;
                resultado.pro_msg_error = pro_msg_error;
                resultado.pro_mob_danfebase64 = pro_mob_danfebase64;
                resultado.pro_ticket = ticket;
                resultado.pro_mob_urlEnvio = pro_mob_urlEnvio;
                resultado.pro_mob_urlDanfe = pro_mob_urlDanfe;
                resultado.pro_serie_nf = pro_serie_nf;
                resultado.pro_nf_numero = pro_nf_numero;
                resultado.pro_DirectoryPOS = pro_DirectoryPOS;
                resultado.pro_serie_nf_doacao = pro_serie_nf_doacao;
                resultado.pro_nf_numero_doacao = pro_nf_numero_doacao;
                resultado.ProMobSeriedoc = ProMobSeriedoc;
                resultado.ProMobNumerodoc = ProMobNumerodoc;
                resultado.pro_mob_XmlCompactado = pro_mob_XmlCompactado;
                // The authorisation URL is not read from the COM object on a sale. It is set to
                // empty, so ConvertDocument later receives an empty string in that position.
                resultado.pro_mob_url_danfe_autorizacao = string.Empty;
                resultado.pro_mob_strTicketPresente = pro_mob_strTicketPresente;
                resultado.pro_mob_strTicketPresente56 = pro_mob_strTicketPresente56;
                resultado.pro_mob_cabecalho_comprovantes = pro_mob_cabecalho_comprovantes;
                // Left empty, since this method reads no receipt text from the COM object.
                resultado.pro_mob_Comprovantes = string.Empty;


                return resultado;
            }
            catch (Exception ex)
            {
                // On any failure the caller sees false and a fixed message. The full message and
                // stack trace go to the MobHelper log, tagged with this assembly's and method's
                // names.
                resultado.pro_process_ok = false;
                resultado.pro_msg_error = "Erro ao gerar a venda. Verifique o Log.";
                Beltaro.MobHelper.Log log = new Beltaro.MobHelper.Log(ex.GetCompleteMessage(), ex.StackTrace, Assembly.GetExecutingAssembly().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                Beltaro.MobHelper.Logger.Gravar(log);
            }

            // Reached only after the catch, since the try returns on success.
            return resultado;

        }

        /// <summary>
        /// Sets up a COM instance and cancels the sale for strPedido with the given reason code,
        /// copying the COM object's status and document data into a ResultMainCanc. Exceptions are
        /// logged and reported through ProProcessOk false and a fixed ProMsgError.
        /// </summary>
        public static ResultMainCanc CancelarVenda(string strPedido, bool bContigencia, int intMotivoCancelamento)
        {

            ResultMainCanc resultado = new ResultMainCanc();
            string resposta = string.Empty;

            try
            {
              
                Configuracao configuracao = new Configuracao();

                string bstr_pbstr_datasource = configuracao.Dados.Datasource;
                string bstr_pbstr_database = configuracao.Dados.Banco;
                string bstr_pbstr_user = configuracao.Dados.Usuario;
                string bstr_pbstr_passw = configuracao.Dados.Senha.Replace("''", "");
                bool bstr_pbstr_winauth = configuracao.Dados.WinAuth;
                string bstr_pbstr_cod_filial = configuracao.Dados.CodFilial;
                string bstr_pbstr_filial = configuracao.Dados.Filial;
                string pbstr_pbstr_terminal = configuracao.Dados.Terminal;



                // Same positional order as in InitializePos; the COM object must be set up with
                // these values before CancelarVenda runs on it.
                object[] parameters = { bstr_pbstr_datasource, bstr_pbstr_database, bstr_pbstr_user, bstr_pbstr_passw, bstr_pbstr_filial, bstr_pbstr_cod_filial, pbstr_pbstr_terminal };
                bool methodResult = true;

                Type myType = Type.GetTypeFromProgID("BeltaroMobComponents.cmainmobi");
                object myObject = Activator.CreateInstance(myType);
                methodResult = (bool)myType.InvokeMember("InitializePOS", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);



                // Invocando a funcao para cancelar venda
                parameters = new object[] { strPedido, bContigencia, intMotivoCancelamento };

                // Arguments go by position: order, contingency flag, then the cancellation reason
                // as an int.
                methodResult = (bool)myType.InvokeMember("CancelarVenda", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);

                // Recuperando as propriedades deste objeto
                bool pro_process_ok = (bool)myObject.GetType().InvokeMember("pro_process_ok", BindingFlags.GetProperty, null, myObject, null);
                // The int and bool casts throw if a getter returns another type. The catch then
                // yields a result holding defaults plus the error text.
                int pro_error_number = (int)myObject.GetType().InvokeMember("pro_error_number", BindingFlags.GetProperty, null, myObject, null);
                string pro_get_method = (string)myObject.GetType().InvokeMember("pro_get_method", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_danfebase64 = (string)myObject.GetType().InvokeMember("pro_mob_danfebase64", BindingFlags.GetProperty, null, myObject, null);
                bool pro_mob_doc_fiscal_cancelado = (bool)myObject.GetType().InvokeMember("pro_mob_doc_fiscal_cancelado", BindingFlags.GetProperty, null, myObject, null);
                bool pro_mob_isnewinvoice = (bool)myObject.GetType().InvokeMember("pro_mob_isnewinvoice", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_numerodoc = (string)myObject.GetType().InvokeMember("pro_mob_numerodoc", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_seriedoc = (string)myObject.GetType().InvokeMember("pro_mob_seriedoc", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_tipodoc = (string)myObject.GetType().InvokeMember("pro_mob_tipodoc", BindingFlags.GetProperty, null, myObject, null);
                bool pro_mob_venda_cancelada = (bool)myObject.GetType().InvokeMember("pro_mob_venda_cancelada", BindingFlags.GetProperty, null, myObject, null);
                string pro_msg_error = (string)myObject.GetType().InvokeMember("pro_msg_error", BindingFlags.GetProperty, null, myObject, null);
                string pro_msg_user = (string)myObject.GetType().InvokeMember("pro_msg_user", BindingFlags.GetProperty, null, myObject, null);
                string pro_requestcurrent = (string)myObject.GetType().InvokeMember("pro_requestcurrent", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_urlEnvio = (string)myObject.GetType().InvokeMember("pro_mob_urlEnvio", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_urlDanfe = (string)myObject.GetType().InvokeMember("pro_mob_urlDanfe", BindingFlags.GetProperty, null, myObject, null);
                // Unlike GeraVenda, cancellation reads the authorisation URL from the COM object.
                string pro_mob_url_danfe_autorizacao = (string)myObject.GetType().InvokeMember("pro_mob_url_danfe_autorizacao", BindingFlags.GetProperty, null, myObject, null);
                string pro_mob_XmlCompactado = (string)myObject.GetType().InvokeMember("pro_mob_XmlCompactado", BindingFlags.GetProperty, null, myObject, null);

                resultado.ProProcessOk = pro_process_ok;
                resultado.ProErrorNumber = pro_error_number;
                resultado.ProGetMethod = pro_get_method;
                resultado.ProMobDanfebase64 = pro_mob_danfebase64;
                resultado.ProMobDocFiscalCancelado = pro_mob_doc_fiscal_cancelado;
                resultado.ProMobIsnewinvoice = pro_mob_isnewinvoice;
                resultado.ProMobNumerodoc = pro_mob_numerodoc;
                resultado.ProMobSeriedoc = pro_mob_seriedoc;
                resultado.ProMobTipodoc = pro_mob_tipodoc;
                resultado.ProMobVendaCancelada = pro_mob_venda_cancelada;
                resultado.ProMsgError = pro_msg_error;
                resultado.ProMsgUser = pro_msg_user;
                resultado.ProRequesturrent = pro_requestcurrent;
                resultado.pro_mob_urlEnvio = pro_mob_urlEnvio;
                resultado.pro_mob_urlDanfe = pro_mob_urlDanfe;
                resultado.pro_mob_XmlCompactado = pro_mob_XmlCompactado;
                resultado.pro_mob_url_danfe_autorizacao = pro_mob_url_danfe_autorizacao;

            }
            catch (Exception ex)
            {
                // As in GeraVenda, every assignment follows the reads, so after a failure all
                // other fields keep their defaults.
                resultado.ProProcessOk = false;
                resultado.ProMsgError = "Erro ao cancelar a venda. Verifique o Log.";
                Beltaro.MobHelper.Log log = new Beltaro.MobHelper.Log(ex.GetCompleteMessage(), ex.StackTrace, Assembly.GetExecutingAssembly().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                Beltaro.MobHelper.Logger.Gravar(log);
            }

            return resultado;

        }

        /// <summary>
        /// Sets up a COM instance and asks it to print the DANFE for strPedido with the TEF receipt
        /// text, printer name and 56 mm flag. If anything throws, it logs the error and returns
        /// false.
        /// </summary>
        public static bool PrintDanfe(string strPedido, string strTefComprovante, string nomeImpressora = " ", bool imprime56mm = false)
        {
            bool resultado = true;
            try
            {
                Configuracao configuracao = new Configuracao();


                string bstr_datasource = configuracao.Dados.Datasource;
                string bstr_database = configuracao.Dados.Banco;
                string bstr_user = configuracao.Dados.Usuario;
                string bstr_passw = configuracao.Dados.Senha.Replace("''", "");
                bool bstr_winauth = configuracao.Dados.WinAuth;
                string bstr_cod_filial = configuracao.Dados.CodFilial;
                string bstr_filial = configuracao.Dados.Filial;
                string pbstr_terminal = configuracao.Dados.Terminal;


                object[] parameters = { bstr_datasource, bstr_database, bstr_user, bstr_passw, bstr_filial, bstr_cod_filial, pbstr_terminal };

                Type myType = Type.GetTypeFromProgID("BeltaroMobComponents.cmainmobi");
                object myObject = Activator.CreateInstance(myType);
                // This value is overwritten by printdanfe's result, so the returned value reflects
                // only the print call.
                resultado = (bool)myType.InvokeMember("InitializePOS", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);
                //passei o novo parametro para definir a impressão da danf
                parameters = new object[] { strPedido, strTefComprovante, imprime56mm, nomeImpressora };

                // Positional order is order, TEF receipt, 56 mm flag, printer name, which differs
                // from this method's own parameter order.
                resultado = (bool)myType.InvokeMember("printdanfe", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);

                // Recuperando as propriedades deste objeto
                string pro_impressao = (string)myObject.GetType().InvokeMember("pro_impressao", BindingFlags.GetProperty, null, myObject, null);

            }
            catch (Exception ex)
            {
                // Any exception, including a missing COM registration, ends here with false and a
                // MobHelper log entry.
                resultado = false;
                Beltaro.MobHelper.Log log = new Beltaro.MobHelper.Log(ex.GetCompleteMessage(), ex.StackTrace, Assembly.GetExecutingAssembly().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                Beltaro.MobHelper.Logger.Gravar(log);
            }



            return resultado;
        }

        /// <summary>
        /// Sets up a COM instance and prints free receipt text under a title through printdoc. The
        /// default printer name here is empty, whereas PrintDanfe defaults to a single space.
        /// </summary>
        public static bool PrintDoc(string strComprovante, string strTitulo, string nomeImpressora = "", bool imprime56mm = false)
        {
            bool resultado = true;
            try
            {
               
                Configuracao configuracao = new Configuracao();


                string bstr_datasource = configuracao.Dados.Datasource;
                string bstr_database = configuracao.Dados.Banco;
                string bstr_user = configuracao.Dados.Usuario;
                string bstr_passw = configuracao.Dados.Senha.Replace("''", "");
                bool bstr_winauth = configuracao.Dados.WinAuth;
                string bstr_cod_filial = configuracao.Dados.CodFilial;
                string bstr_filial = configuracao.Dados.Filial;
                string pbstr_terminal = configuracao.Dados.Terminal;



                object[] parameters = { bstr_datasource, bstr_database, bstr_user, bstr_passw, bstr_filial, bstr_cod_filial, pbstr_terminal };

                Type myType = Type.GetTypeFromProgID("BeltaroMobComponents.cmainmobi");
                object myObject = Activator.CreateInstance(myType);
                // Also overwritten by the printdoc result below.
                resultado = (bool)myType.InvokeMember("InitializePOS", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);
                // Same layout as PrintDanfe: text, title, 56 mm flag, printer name.
                parameters = new object[] { strComprovante, strTitulo, imprime56mm, nomeImpressora };

                resultado = (bool)myType.InvokeMember("printdoc", BindingFlags.InvokeMethod,
                                                                            null, myObject, parameters);


            }
            catch (Exception ex)
            {
                // Any exception makes the method log and return false.
                resultado = false;
                Beltaro.MobHelper.Log log = new Beltaro.MobHelper.Log(ex.GetCompleteMessage(), ex.StackTrace, Assembly.GetExecutingAssembly().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                Beltaro.MobHelper.Logger.Gravar(log);
            }

            return resultado;
        }

        /// <summary>
        /// Renders and prints the DANFE of a completed sale through the XML conversion COM class,
        /// also writing to pathDanfe, and logs each stage through MobHelper. The conversion runs
        /// only when pro_mob_urlDanfe is non-empty; otherwise the method just logs and returns.
        /// Whenever it returns, the value is true; exceptions are not caught here and reach the
        /// caller.
        /// </summary>
        public static bool GerarImpressaoDanfeTotem(ResultMain resultadoVenda, string nomeImpressora, string pathDanfe)
        {
            var method = "GerarImpressaoDanfeTotem";
            Beltaro.MobHelper.Log log = new Beltaro.MobHelper.Log(method + " - Entrando no metodo...");
            Beltaro.MobHelper.Logger.Gravar(log);

            log = new Beltaro.MobHelper.Log(method + " - Conteudo do pro_mob_urlDanfe: " + resultadoVenda.pro_mob_urlDanfe);
            Beltaro.MobHelper.Logger.Gravar(log);

            // Guards the Replace call below, which would throw on a null URL.
            if (!string.IsNullOrEmpty(resultadoVenda.pro_mob_urlDanfe))
            {
                bool resultado = true;
                // Print DANFe
                Type myType = Type.GetTypeFromProgID("Beltaro.NFCe.FoxPro.ConvertXML");
                object myObject = Activator.CreateInstance(myType);
                // Each property is set only when the COM type exposes it as public and writable. A
                // converter type without it is still called, with whatever default it holds.
                PropertyInfo pi = myObject.GetType().GetProperty("UrlEmissor", BindingFlags.Instance | BindingFlags.Public);
                if (null != pi && pi.CanWrite)
                {
                    pi.SetValue(myObject, resultadoVenda.pro_mob_urlEnvio, null);
                }
                pi = null;
                pi = myObject.GetType().GetProperty("DanfeFormato56mm", BindingFlags.Instance | BindingFlags.Public);
                if (null != pi && pi.CanWrite)
                {
                    pi.SetValue(myObject, resultadoVenda.pro_usaImpressora56MM, null);
                }

                // IsNullOrEmpty is called as an extension on the string. The logo is loaded once
                // per process and then served from the static field.
                if(base64ImageRepresentation.IsNullOrEmpty())
                {
                    // Looks for the logo beside the executing assembly, not in the working
                    // directory.
                    var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string pathImage = Path.Combine(dir, "LogoReport.png");
                    if (File.Exists(pathImage))
                    {
                        byte[] imageArray = File.ReadAllBytes(pathImage);

                        log = new Beltaro.MobHelper.Log(string.Format("{0} - Conteudo do imageArray: {1} bytes", method, imageArray.Length));
                        Beltaro.MobHelper.Logger.Gravar(log);

                        // Base64 turns every 3 bytes into 4 characters, so a 3,000-byte logo
                        // becomes 4,000 characters of text.
                        base64ImageRepresentation = Convert.ToBase64String(imageArray);

                        log = new Beltaro.MobHelper.Log(method + " - Conteudo do base64ImageRepresentation: " + base64ImageRepresentation);
                        Beltaro.MobHelper.Logger.Gravar(log);
                    }
                }

                // ConvertDocument takes eleven positional arguments. In the QR code URL,
                // "QRCode?=" is rewritten to "QRCode?p=", so ".../QRCode?=abc" becomes
                // ".../QRCode?p=abc". pathDanfe goes in tenth place.
                object[] parametershtml = new object[] { resultadoVenda.pro_mob_XmlCompactado,
                                                         resultadoVenda.pro_mob_urlDanfe.Replace("QRCode?=", "QRCode?p="),
                                                        0, 2, nomeImpressora,
                                                         resultadoVenda.pro_mob_url_danfe_autorizacao,
                                                         null, true, base64ImageRepresentation,
                                                         pathDanfe,
                                                         false};
                // The boolean outcome is stored but does not change the return value.
                resultado = (bool)myType.InvokeMember("ConvertDocument", BindingFlags.InvokeMethod,
                                                                null, myObject, parametershtml);
            }

            return true;
        }

        /// <summary>
        /// Same conversion as GerarImpressaoDanfeTotem but with no output path, no URL guard and no
        /// stage logging. Any exception is written to the log4net logger, and the method returns
        /// false.
        /// </summary>
        public static bool GerarImpressaoDanfe(ResultMain resultadoVenda, string nomeImpressora)
        {
            try
            {
                bool resultado = true;
                // Print DANFe
                Type myType = Type.GetTypeFromProgID("Beltaro.NFCe.FoxPro.ConvertXML");
                object myObject = Activator.CreateInstance(myType);
                PropertyInfo pi = myObject.GetType().GetProperty("UrlEmissor", BindingFlags.Instance | BindingFlags.Public);
                if (null != pi && pi.CanWrite)
                {
                    pi.SetValue(myObject, resultadoVenda.pro_mob_urlEnvio, null);
                }
                pi = null;
                pi = myObject.GetType().GetProperty("DanfeFormato56mm", BindingFlags.Instance | BindingFlags.Public);
                if (null != pi && pi.CanWrite)
                {
                    pi.SetValue(myObject, resultadoVenda.pro_usaImpressora56MM, null);
                }

                if (base64ImageRepresentation.IsNullOrEmpty())
                {
                    var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string pathImage = Path.Combine(dir, "LogoReport.png");
                    if (File.Exists(pathImage))
                    {
                        byte[] imageArray = File.ReadAllBytes(pathImage);
                        base64ImageRepresentation = Convert.ToBase64String(imageArray);
                    }
                }

                // Without a guard, a null pro_mob_urlDanfe makes Replace throw
                // NullReferenceException, which the catch turns into false.
                object[] parametershtml = new object[] { resultadoVenda.pro_mob_XmlCompactado,
                                                         resultadoVenda.pro_mob_urlDanfe.Replace("QRCode?=", "QRCode?p="),
                                                        0, 2, nomeImpressora,
                                                         resultadoVenda.pro_mob_url_danfe_autorizacao,
                                                         null, true, base64ImageRepresentation,
                                                         "",
                                                         false};
                // Here the tenth argument is an empty string in place of the output path used by
                // the totem variant.
                resultado = (bool)myType.InvokeMember("ConvertDocument", BindingFlags.InvokeMethod,
                                                                null, myObject, parametershtml);
                // True as soon as ConvertDocument returns, whatever boolean it reported.
                return true;
            }
            catch (Exception ex)
            {
                Log.Error("Falha ao realizar impressão: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Prints plain text on the named printer through a printer tools COM class. It returns
        /// true whenever no exception occurs; exceptions propagate to the caller.
        /// </summary>
        public static bool GerarImpressaoGenerica(string printerName, string documento)
        {
            // Print Generico
            object[] parameters = new object[] { printerName, 60 };
            Type myType = Type.GetTypeFromProgID("Beltaro.NFCe.FoxPro.PrinterToolsNFCe");
            object myObject = Activator.CreateInstance(myType);
            // The printer name and the value 60 are taken from the array by index, so the array
            // order must match these two setters.
            PropertyInfo pi = myObject.GetType().GetProperty("BasePrinter", BindingFlags.Instance | BindingFlags.Public);
            if (null != pi && pi.CanWrite)
            {
                pi.SetValue(myObject, parameters[0], null);
            }
            pi = null;
            pi = myObject.GetType().GetProperty("PrintTimeOut", BindingFlags.Instance | BindingFlags.Public);
            if (null != pi && pi.CanWrite)
            {
                // The value is boxed as an int. SetValue throws ArgumentException if the property
                // has an incompatible type.
                pi.SetValue(myObject, parameters[1], null);
            }
            object[] parametershtml = new object[] { documento };
            // PrintNonFiscalReceipt receives the text unchanged as its only argument.
            myType.InvokeMember("PrintNonFiscalReceipt", BindingFlags.InvokeMethod,
                                                                null, myObject, parametershtml);
            return true;
        }

        /// <summary>
        /// Takes the NF-e number and series from the stored XML and finds the install directory in
        /// the registry. It then launches an external printing program, passing the connection
        /// values, series, number and directory as quoted arguments. It returns false when the XML
        /// lacks either element; otherwise it waits ten seconds and returns whether the process
        /// started. Nothing is caught, so a null XML or a missing executable throws to the caller.
        /// </summary>
        public static bool ImpressaoDanfeNfe(ResultMain result)
        {


            Log.Info("Entrou na função de impressão Danfe Nfe da MobComponents");

            var numeroNfe = "";
            var serieNfe = "";

            Configuracao configuracao = new Configuracao();

            string bstr_datasource = configuracao.Dados.Datasource;
            string bstr_database = configuracao.Dados.Banco;
            string bstr_user = configuracao.Dados.Usuario;
            string bstr_passw = configuracao.Dados.Senha.Replace("''", "");
            string bstr_cod_filial = configuracao.Dados.CodFilial;
            string bstr_filial = configuracao.Dados.Filial;
            string pbstr_terminal = configuracao.Dados.Terminal;

            // The first match wins: "<nNF>123</nNF>" and "<serie>1</serie>" give numeroNfe "123"
            // and serieNfe "1". Only digits are captured, so tags holding spaces or other
            // characters do not match.
            var m = Regex.Match(result.pro_mob_XmlCompactado, @"<nNF>(\d+)</nNF>");
            var m2 = Regex.Match(result.pro_mob_XmlCompactado, @"<serie>(\d+)</serie>");
            // Both elements must be present; if either is missing, nothing is launched.
            if (m.Success && m2.Success)
            {
                numeroNfe = m.Groups[1].Value;
                serieNfe = m2.Groups[1].Value;
            }
            else
            {
                return false;
            }

            // An empty registry result leaves the executable path relative, so it is resolved
            // against the working directory.
            var path = PathDefaultDirectory();


            // Placeholders keep each quoted argument non-empty. The user variable itself is
            // overwritten, while the password is replaced only in the argument string.
            string passwTemp = string.IsNullOrEmpty(bstr_passw) ? "SEM SENHA" : bstr_passw;
            if (string.IsNullOrEmpty(bstr_user))
                bstr_user = "SEM USUARIO";
            // Every free-text value passes through EscapeArgument. Series and number skip it
            // because the regex let only digits through, so they cannot contain a quote.
            string args = "\"" + EscapeArgument(bstr_datasource) + "\" \"" + EscapeArgument(bstr_database) + "\" \"" + EscapeArgument(bstr_user) + "\" \"" + EscapeArgument(passwTemp) + "\" \"" + EscapeArgument(bstr_filial) + "\" \"" + EscapeArgument(bstr_cod_filial) + "\" \"" + EscapeArgument(pbstr_terminal) + "\" \"" + serieNfe + "\" \"" + numeroNfe + "\" \"" + EscapeArgument(path) + "\" ";
            // Same string with the password shown as asterisks, used only for the log.
            string argsLog = "\"" + EscapeArgument(bstr_datasource) + "\" \"" + EscapeArgument(bstr_database) + "\" \"" + EscapeArgument(bstr_user) + "\" \"****\" \"" + EscapeArgument(bstr_filial) + "\" \"" + EscapeArgument(bstr_cod_filial) + "\" \"" + EscapeArgument(pbstr_terminal) + "\" \"" + serieNfe + "\" \"" + numeroNfe + "\" \"" + EscapeArgument(path) + "\" ";

            var p = new Process();
            p.StartInfo.Arguments = args;
            // The executable sits in a fixed subfolder under the directory taken from the
            // registry.
            p.StartInfo.FileName = System.IO.Path.Combine(path,@"ServicePack\FaturamentoOMS\printnfe.exe");
            Log.Info("ImpressaoDanfeNfe: " + argsLog);
            Log.Info("strPath: " + path);
            // With UseShellExecute false, the file is started directly rather than through the
            // shell.
            p.StartInfo.UseShellExecute = false;
            bool resposta = p.Start();
            Log.Info("Startou processo de impressao pela printnfe.exe: " + (resposta ? "true" : "false"));

            // Blocks the calling thread for 10,000 ms without waiting for the process to exit, so
            // the program may still be running when this method returns.
            System.Threading.Thread.Sleep((int)new TimeSpan(0,0,10).TotalMilliseconds);
           
            if (!resposta) return false;

            return true;
        }

        /// <summary>
        /// Backslash-escapes each double quote so the value stays inside its surrounding quotes:
        /// a"b becomes a\"b. Null comes back as null, which concatenates as empty text; backslashes
        /// and other characters are left unchanged.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            return value == null ? value : value.Replace("\"", "\\\"");
        }

        /// <summary>
        /// Reads the install directory from the 64-bit view of HKEY_LOCAL_MACHINE. It tries the
        /// subkey ending in "-e" first and the other subkey only if that one is absent. It returns
        /// the first value whose name contains "DEFAULT DIRECTORY", in any letter case, converted
        /// to string. If neither key exists or no name matches, it returns an empty string.
        /// </summary>
        public static string PathDefaultDirectory()
        {
            var result = string.Empty;
            string mSubKey =
                 "Software\\Beltaro Sistemas\\PriviNia";

            string mSubKey64 =
               "Software\\Beltaro Sistemas\\PriviNia-e";

            // The Registry64 view is requested explicitly, so a 32-bit process still reads the
            // 64-bit hive rather than the redirected one.
            Microsoft.Win32.RegistryView regView = Microsoft.Win32.RegistryView.Registry64;
            var baseKey64 = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, regView);
          
           var k64 = baseKey64.OpenSubKey(mSubKey64);

            if (k64 == null)
            {
                baseKey64 = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, regView);
                // Runs only when the first subkey is missing; k64 may still be null afterwards.
                k64 = baseKey64.OpenSubKey(mSubKey);
            }
            {
                var k = k64;
                // The using disposes whichever subkey was opened. A null key is allowed by using
                // and skipped by the check below.
                using (Microsoft.Win32.RegistryKey mKey = k)
                {
                    if (mKey != null)
                    {
                        string[] mainKeyVals = mKey.GetValueNames();
                        foreach (string mKeyVal in mainKeyVals)
                        {
                            object v1 = mKey.GetValue(mKeyVal);
                            // ToUpper makes the test case-insensitive, so "Default Directory" and
                            // "default directory path" both match. The loop stops at the first
                            // such name in GetValueNames order.
                            if (mKeyVal.ToUpper().Contains("DEFAULT DIRECTORY"))
                            {
                                result = v1.ToString();
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
