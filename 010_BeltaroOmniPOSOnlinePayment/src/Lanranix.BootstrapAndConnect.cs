/*
 * Writes a fixed set of keys into an ini file in CurrentFolder, connects to a payment server
 * through native client calls, checks the pinpad and reads the client version. Initialize drives
 * the whole sequence: it checks parameters, then writes the ini keys, then records the Initial*
 * values, then tries ServerAddress and, if that fails, falls back through ServerList in key order.
 * ConnectServer configures the native client and maps its numeric result to a LastError text. On
 * success it checks unfinished operations and the server. GetClientVersion fills two byte buffers
 * and builds ClientVersion from them. The Initializing flag is raised before the connection
 * attempt and lowered on each later exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public partial class Lanranix : OnlinePaymentBase
    {
        /// <summary>
        /// Prepares CliLanraNix.ini, connects to ServerAddress or a fallback from ServerList, checks
        /// the pinpad and reads the client version. Returns false if the base initialization, the
        /// parameter check, a file write, the connection or the version read fails. A pinpad
        /// failure does not make it return false.
        /// </summary>
        public override bool Initialize(bool confirmUnfinishedOperations)
        {
            // A false result from the base class stops here, before any field is reset or any file
            // is touched.
            if (!base.Initialize(confirmUnfinishedOperations))
                return false;

            this.TEFType = TEFType.Dedicated;

            DisplayErrorEventArgs displayError = new DisplayErrorEventArgs() { Image = MessageWindowImage.Error };

            //Inicializa as variaveis de consistencias.
            PaymentTypesRestrictions = "";

            // Cleared at the start so that any early return below leaves the adapter marked as not
            // initialized. It is set to true only after the pinpad check.
            Initialized = false;
            // This flag tells the success path after ConnectServer to raise OnActiveServerChanged
            // even though the first server answered, because that server came from ServerList and
            // not from the caller.
            InitialServerHasChanged = false;

            // The query is deferred, so it runs again on every Count, First, LastOrDefault and
            // foreach, each time against the current ServerAddress. For example, with
            // ServerAddress empty and ServerList {1:"A", 2:"B"}, the first Count sees A and B.
            // After A is adopted below, later enumerations yield only B.
            var list = from it in ServerList where it.Value != ServerAddress && it.Value != "" select it;
            // A fallback is adopted only when no address is configured and at least one non-empty
            // ServerList entry differs from it. A configured address is always tried first, as it
            // stands.
            if (string.IsNullOrWhiteSpace(ServerAddress) && list.Count() > 0)
            {
                ServerAddress = list.First().Value;
                InitialServerAddress = ServerAddress;
                // InitialServerAddress is set here and again after the ini writes. Both
                // assignments hold the same value unless the fallback loop later replaces
                // ServerAddress.
                InitialServerHasChanged = true;
            }

            //Se não passar nos testes abandona a inicialização
            if (!VerifyLanraNixParameters())
                return false;

            //Se não tiver a porta do PinPad configurada verifica se tem algum li pl2303.sys
            if (string.IsNullOrWhiteSpace(PinPadPort) || PinPadPort.Trim().ToUpper() == "COM0")
                FindPinPad();

            // The error args start as Error and are switched to Information for the ini-write
            // failures below. The pinpad block switches them back.
            displayError.Image = MessageWindowImage.Information;
            // This is read before the first WritePrivateProfileString, because that write creates
            // the file when it is missing. Checking afterwards would always see the file and skip
            // the first-run defaults.
            bool fileWasAlreadyInitialized = File.Exists(CurrentFolder + "\\CliLanraNix.ini");

            // The 101-character capacity matches the nSize passed to every FormatMessage call
            // below. One builder is shared because at most one failure message is formatted before
            // the method returns.
            StringBuilder builder = new StringBuilder(101);
            // This key and the two keys that follow it are written on every start, whether or not
            // the file existed.
            if (!WritePrivateProfileString("PinPad", "Tipo", "Compartilhado", CurrentFolder + "\\CliLanraNix.ini"))
            {
                // GetLastError is called directly inside the failure branch, before any other
                // native call can replace the error code. FormatMessage turns that code into
                // system text, which is appended to LastError.
                FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                LastError = "Erro salvando a chave \"Tipo\" na seção [PinPad] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                displayError.Message = LastError;
                OnDisplayError(this, displayError);
                return false;
            }

            // Only the trailing run of digits in PinPadPort is kept. For example, "COM3" gives "3"
            // and "COM12" gives "12". A port with no trailing digit gives an empty string.
            string porta = "";
            if (!string.IsNullOrWhiteSpace(PinPadPort))
            {
                // The loop walks from the last character backwards and prepends each digit, so the
                // digits keep their original order. It stops at the first non-digit from the
                // right.
                for (int i = PinPadPort.Length - 1; i >= 0; i--)
                {
                    // Each one-character substring is converted to a char and compared with 48 and
                    // 57, the code points of '0' and '9'. For "COM12", '2' and '1' pass and 'M'
                    // ends the loop.
                    if (Convert.ToChar(PinPadPort.Substring(i, 1)) < 48 || Convert.ToChar(PinPadPort.Substring(i, 1)) > 57)
                        break;
                    else
                        porta = PinPadPort.Substring(i, 1) + porta;
                }
            }

            if (!WritePrivateProfileString("Geral", "PermiteDevolucaoCodigoAutorizacaoEstendido", "1", CurrentFolder + "\\CliLanraNix.ini"))
            {
                FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                LastError = "Erro salvando a chave \"HabilitaRecargaMultiConcessionaria\" na seção [Geral] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                displayError.Message = LastError;
                OnDisplayError(this, displayError);
                return false;
            }                        

            // PadLeft(2,'0') makes the port at least two characters long. "3" is written as "03",
            // "12" stays "12", and an empty string becomes "00". A longer digit run such as "123"
            // is written unchanged.
            if (!WritePrivateProfileString("PinPadCompartilhado", "Porta", porta.PadLeft(2, '0'), CurrentFolder + "\\CliLanraNix.ini"))
            {
                FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                LastError = "Erro salvando a chave \"Porta\" na seção [PinPadCompartilhado] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                displayError.Message = LastError;
                OnDisplayError(this, displayError);
                return false;
            }

            // These defaults are written only when the file did not exist before this call, so
            // later edits to these keys in CliLanraNix.ini survive a restart. The keys written above
            // this block are rewritten on every start.
            if (!fileWasAlreadyInitialized)
            {
                // The value is written as one semicolon-separated string exactly as it appears,
                // and is not built from any field.
                if (!WritePrivateProfileString("Geral", "TransacoesAdicionaisHabilitadas", "60;61;62;63;64;3323", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"HabilitaRecargaMultiConcessionaria\" na seção [Geral] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                // The [RecargaCelular] keys are written in this order:
                // HabilitaRecargaMultiConcessionaria, IncluiMenuAdministrativo,
                // HabilitaTratamentoTrocoPgtoDinheiro, TipoConfirmacaoNumeroCelular. Each is set
                // to "1". A failed write stops the method at that key, leaving the keys after it
                // unwritten in this run.
                if (!WritePrivateProfileString("RecargaCelular", "HabilitaRecargaMultiConcessionaria", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"HabilitaRecargaMultiConcessionaria\" na seção [RecargaCelular] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("RecargaCelular", "IncluiMenuAdministrativo", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"IncluiMenuAdministrativo\" na seção [RecargaCelular] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("RecargaCelular", "HabilitaTratamentoTrocoPgtoDinheiro", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"HabilitaTratamentoTrocoPgtoDinheiro\" na seção [RecargaCelular] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("RecargaCelular", "TipoConfirmacaoNumeroCelular", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"TipoConfirmacaoNumeroCelular\" na seção [RecargaCelular] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Redes", "HabilitaRedeSysdata", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"HabilitaRedeSysdata\" na seção [Redes] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Redes", "HabilitaRedeACSP", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"HabilitaRedeACSP\" na seção [Redes] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                // Both [ACSP] keys receive "2", unlike the "0"/"1" flags written around them.
                if (!WritePrivateProfileString("ACSP", "HabilitaConsultaUseCheque", "2", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"HabilitaConsultaUseCheque\" na seção [ACSP] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("ACSP", "TipoConsultaSCPC", "2", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"TipoConsultaSCPC\" na seção [ACSP] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }
                // "GARANT TELECHEQUE" is used here as a section name. Later it is used as a key
                // inside [Cheques]. These are separate ini entries and do not affect each other.
                if (!WritePrivateProfileString("GARANT TELECHEQUE", "ColetaQtdChq", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"ColetaQtdChq\" na seção [GARANT TELECHEQUE] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                // Starting here, 21 keys are written into [Cheques]. The first 17 receive "0" and
                // the last 4 receive "1". Each write has the same failure handling as the others:
                // format the system error, set LastError, raise OnDisplayError and return false.
                if (!WritePrivateProfileString("Cheques", "CHEQUE-OK", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"CHEQUE-OK\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "CHEQUE-PRE", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"CHEQUE-PRE\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "SERASA", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"SERASA\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "ACSP-CHEQUE", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"ACSP-CHEQUE\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "ACSP-SCPC", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"ACSP-SCPC\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "ACSP-CHEQUE+SCPC", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"ACSP-CHEQUE+SCPC\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "CHECK-CHECK", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"CHECK-CHECK\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "ACPR", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"ACPR\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "TELEDATA", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"TELEDATA\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "GARANT TELECHEQUE", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"GARANT TELECHEQUE\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "BANRISUL", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"BANRISUL\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "CDL-RJ", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"CDL-RJ\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "CONSULTA CHQ SPCBR", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"CONSULTA CHQ SPCBR\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "GAR CHQ SPCBR", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"GAR CHQ SPCBR\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "POTTENCIAL", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"POTTENCIAL\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "COOPERCRED", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"COOPERCRED\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "SERASA-MAKRO", "0", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"SERASA-MAKRO\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "CONSULTA GENERICA", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"CONSULTA GENERICA\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                //Habilitar versões distintas para requisitos 10.4 e 10.5 (Chamados n° 158759 e 161583)
                if (!WritePrivateProfileString("Cheques", "GARANTIA CHEQUE PAPEL TECBAN", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"GARANTIA CHEQUE PAPEL TECBAN\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "TELECHEQUE GAR TB", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"TELECHEQUE GAR TB\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }

                if (!WritePrivateProfileString("Cheques", "CONSULTA CHEQUE PAPEL TECBAN", "1", CurrentFolder + "\\CliLanraNix.ini"))
                {
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, builder, 101, null);
                    LastError = "Erro salvando a chave \"CONSULTA CHEQUE PAPEL TECBAN\" na seção [Cheques] do arquivo \"" + CurrentFolder + "\\CliLanraNix.ini\".\n\n" + builder.ToString();
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                    return false;
                }
            }

            // These snapshots are taken after the parameter check and the ini writes. They hold
            // the values this initialization actually used. InitialServerAddress is overwritten
            // again if a fallback server is adopted.
            InitialCompany = Company;
            InitialTerminal = Terminal;
            InitialServerAddress = ServerAddress;
            InitialPinPadPort = PinPadPort;
            InitialTypedCreditCard = TypedCreditCard;
            InitialTypedDebitCard = TypedDebitCard;

            // From this point, every failure return leaves Initializing false. Returns inside the
            // connection block rely on ConnectServer, which clears the flag on each failure path
            // that reaches them.
            Initializing = true;

            // This wait message stays on screen until ConnectServer displays an empty message
            // right after the native configure call.
            DisplayMessageEventArgs messageModal = new DisplayMessageEventArgs();
            messageModal.Title = "TEF";
            messageModal.Message = "Configurando LanraNix. Aguarde...";
            OnDisplayMessage(this, messageModal);

            // LastOrDefault takes the last entry in ServerList enumeration order, after filtering,
            // and not the entry with the highest key. With an empty list this is the default pair,
            // which never matches a real entry.
            KeyValuePair<int, string> active = list.LastOrDefault();
            // This value is also passed as ignoreError. When at least one fallback exists, a
            // failure on the first address is not shown to the user, and the fallback entries get
            // their chance.
            bool shouldCheckActiveServer = list.Count() >= 1;
            //Se a conexão com já aberta retornar false tenta a conexão nos outros servidores.
            if (!ConnectServer(confirmUnfinishedOperations, ServerAddress, shouldCheckActiveServer))
            {
                ///Se servidor ativo retorno false, não é autorizado a ir nos demais pois os mesmos são para redundância
                if (!shouldCheckActiveServer)
                    return false;

                // Fallbacks are tried in ascending key order, silently, until the entry equal to
                // active is reached. That attempt shows its errors, and its failure ends the
                // method. For example, with the source order {3:"C", 1:"A", 2:"B"}, active is B.
                // The loop tries A silently, then B with errors, and never tries C if B fails.
                foreach (KeyValuePair<int, string> item in list.OrderBy(it => it.Key))
                {
                    // KeyValuePair equality compares both key and value, so only the exact pair
                    // selected by LastOrDefault switches the loop into the mode where errors are
                    // reported.
                    if (item.Equals(active)) { shouldCheckActiveServer = false; }
                    if (ConnectServer(confirmUnfinishedOperations, item.Value, shouldCheckActiveServer))
                    {
                        // Listeners receive the new address through the event args before
                        // ServerAddress and InitialServerAddress are updated on the next two
                        // lines.
                        OnActiveServerChanged(this, new ActiveServerChangedEventArgs() { ActiveServer = item.Value });
                        ServerAddress = item.Value;
                        InitialServerAddress = ServerAddress;
                        break;
                    }
                    ///Se servidor ativo retorno false, não é autorizado a ir nos demais pois os mesmos são para redundância
                    if (!shouldCheckActiveServer)
                        return false;
                }
            }
            else if (InitialServerHasChanged)
                OnActiveServerChanged(this, new ActiveServerChangedEventArgs() { ActiveServer = ServerAddress });

            //Verifica se o pinpad está OK, caso contrário mostra mensagem.
            if (!CheckPinPad(true, false))
            {
                // The severity starts as Error. It becomes Warning only when typed cards are
                // allowed, because card payments can then still go on manually.
                displayError.Image = MessageWindowImage.Error;
                bool pinPadError = false;
                // Example: with TypedCreditCard true and TypedDebitCard false, the user is told
                // credit may be typed and debit will have problems. With both true, cantType is
                // empty and the message speaks of magnetic cards in general.
                if (TypedCreditCard || TypedDebitCard)
                {
                    string possibleToType = "";
                    string cantType = "";

                    if (TypedCreditCard)
                        possibleToType += "cartão de credito";
                    if (TypedDebitCard)
                        possibleToType += (string.IsNullOrEmpty(possibleToType) ? "" : " e ") + "cartão de débito";

                    if (!TypedCreditCard)
                        cantType += "cartão de credito";
                    if (!TypedDebitCard)
                        cantType += (string.IsNullOrEmpty(cantType) ? "" : " e ") + "cartão de débito";

                    // The two lists are joined with " e " only when both card kinds fall on the
                    // same side. With one flag set, each list names a single card kind.
                    displayError.Message = "O sistema permite " + possibleToType + " digitado.\n\n" + (string.IsNullOrEmpty(cantType) ? "Os atendimentos com cartões magnéticos" : "Os atendimentos com " + cantType) + " terão problemas.";
                    pinPadError = true;
                    displayError.Image = MessageWindowImage.Warning;
                }
                else
                {
                    pinPadError = true;
                    displayError.Message = "\n\nO sistema não está configurado para aceitar cartão manual, portanto \n os atendimentos com cartões não serão possíveis.\n\nVerifique o problema com o pinpad.";
                }

                OnDisplayError(this, displayError);

                if (!pinPadError)
                {
                    Initializing = false;
                    return false;
                }
            }

            // The pinpad check does not block this point. Initialization is marked complete
            // whether CheckPinPad succeeded or only a message was shown.
            Initialized = true;

            // The version read comes last. Its failure clears Initializing and makes Initialize
            // return false after the connection has already been made.
            if (!GetClientVersion())
            {
                Initializing = false;
                return false;
            }

            Initializing = false;

            return true;
        }

        /// <summary>
        /// The stored value is embedded in the parameter string of every later ConnectServer call.
        /// It must therefore be set before Initialize for the connection to carry it.
        /// </summary>
        public override void SetCnpjValue(string Cnpj)
        {
            CnpjLoja = Cnpj;
        }

        /// <summary>
        /// Configures the native client for one server, then checks unfinished operations, then
        /// checks the server. It returns true only when all three succeed. With ignoreError true, a
        /// configure failure sets LastError but shows nothing and leaves Initializing unchanged.
        /// The later two checks clear Initializing on failure whatever ignoreError is.
        /// </summary>
        private bool ConnectServer(bool confirmUnfinishedOperations, string serverAddress, bool ignoreError)
        {
            int result = 0; ;
            DisplayMessageEventArgs message = new DisplayMessageEventArgs();
            DisplayErrorEventArgs displayError = new DisplayErrorEventArgs() { Image = MessageWindowImage.Information };

            // The call takes the server address, Company, Terminal, a literal 0 and a bracketed
            // parameter block. CnpjLoja is concatenated into that block as set by SetCnpjValue.
            result = Beltaro.OmniPOS.OnlinePayment.Lanranix.ConfiguraIntLanraNixInterativoEx(serverAddress, Company, Terminal, 0, "[VersaoAutomacaoCielo=Beltaro    10][ParmsClient=1=" + CnpjLoja + ";2=00000000000000]");

            // An empty message replaces the wait text that Initialize displayed before the
            // connection attempt.
            message.Message = "";
            OnDisplayMessage(this, message);

            // LastError is cleared first, so a successful configure leaves it empty even after an
            // earlier failure set it.
            LastError = "";
            // Only codes 0 to 3 and 6 to 13 have fixed texts. Any other code, for example 4, falls
            // to the default branch and produces "4 - Erro indefinido.".
            switch (result)
            {
                case 0:
                    LastError = "";
                    break;
                case 1:
                    LastError = "Endereço IP inválido ou não resolvido.";
                    break;
                case 2:
                    LastError = "Código da loja inválido.";
                    break;
                case 3:
                    LastError = "Código do terminal inválido.";
                    break;
                case 6:
                    LastError = "Erro na inicialização do TCP/IP.";
                    break;
                case 7:
                    LastError = "Falta de memória.";
                    break;
                case 8:
                    LastError = "Não encontrou a \"CliLanraNix.dll\" ou ela está com problemas.";
                    break;
                case 9:
                    LastError = "Configuração de servidores LanraNix foi excedida.";
                    break;
                case 10:
                    LastError = "Erro de acesso na pasta CliLanraNix (possível falta de permissão para escrita).";
                    break;
                case 11:
                    LastError = "Dados inválidos passados pela automação.";
                    break;
                case 12:
                    LastError = "Modo seguro não ativo (possível falta de configuração no servidor LanraNix do arquivo .cha).";
                    break;
                case 13:
                    LastError = "Caminho DLL inválido (o caminho completo das bibliotecas está muito grande).";
                    break;
                default:
                    LastError = string.Format("{0} - Erro indefinido.", result);
                    break;
            }

            // A non-zero code always returns false. ignoreError only decides whether the message
            // is shown and whether Initializing is cleared.
            if (result != 0)
            {
                if (!ignoreError)
                {
                    Initializing = false;
                    displayError.Message = LastError;
                    OnDisplayError(this, displayError);
                }
                return false;
            }

            // Unfinished operations are checked only after the client is configured for this
            // server, and before the server check.
            if (!VerifyUnfinishedOperation(confirmUnfinishedOperations))
            {
                Initializing = false;
                return false;
            }

            // ignoreError is passed on, so the server check on a silent fallback attempt follows
            // the same display rule as the configure step.
            if (!CheckServer(ignoreError))
            {
                Initializing = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the native client for two version strings and stores them in CliLanraNixVersion and
        /// CliLanraNixIVersion. It then composes ClientVersion from them. On a non-zero result it
        /// sets LastError, shows an Information message and returns false without touching the
        /// stored versions.
        /// </summary>
        private bool GetClientVersion()
        {
            // Each 255-byte buffer is passed to ObtemVersao to be filled. The text is read back up
            // to the first NUL byte.
            byte[] CliLanraNixVersion = new byte[255];
            byte[] CliLanraNixIVersion = new byte[255];

            DisplayMessageEventArgs message = new DisplayMessageEventArgs();

            DisplayErrorEventArgs displayError = new DisplayErrorEventArgs();

            message.Title = "TEF";
            message.Message = "Recuperando a versão do Client do LanraNix. Aguarde...";
            OnDisplayMessage(this, message);

            // The message text is cleared before the call but shown only after it, so the wait
            // message stays visible while ObtemVersao runs.
            message.Message = "";
            int result = ObtemVersao(CliLanraNixVersion, CliLanraNixIVersion);
            OnDisplayMessage(this, message);

            if (result != 0)
            {
                displayError.Image = MessageWindowImage.Information;
                LastError = "Erro recuperando a versão do Client do LanraNix.";
                displayError.Message = LastError;
                OnDisplayError(this, displayError);

                return false;
            }

            // The whole 255-byte buffer is decoded as ASCII, including the NUL padding.
            this.CliLanraNixVersion = Encoding.ASCII.GetString(CliLanraNixVersion, 0, CliLanraNixVersion.Length);
            // The string is cut at the first NUL. For example, bytes 'x', 'y', 0, 0… decode to
            // "xy\0\0…", and Substring(0, 2) keeps "xy".
            this.CliLanraNixVersion = this.CliLanraNixVersion.Substring(0, this.CliLanraNixVersion.IndexOf("\0"));

            // The interface version is decoded and cut at its first NUL in the same way as the
            // client version above.
            this.CliLanraNixIVersion = Encoding.ASCII.GetString(CliLanraNixIVersion, 0, CliLanraNixIVersion.Length);
            this.CliLanraNixIVersion = this.CliLanraNixIVersion.Substring(0, this.CliLanraNixIVersion.IndexOf("\0"));

            // A client version A with interface version B gives "Versão LanraNix: A/B". When the
            // interface text is empty, the slash is left out.
            ClientVersion = "Versão LanraNix: " + this.CliLanraNixVersion + (string.IsNullOrEmpty(this.CliLanraNixIVersion) ? "" : "/" + this.CliLanraNixIVersion);

            return true;
        }
    }
}
