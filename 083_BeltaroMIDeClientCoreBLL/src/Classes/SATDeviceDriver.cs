using System;
using System.Runtime.InteropServices;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.Tools.IO;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    /// <summary>
    /// The SAT device's library of the configured maker, loaded with kernel32's LoadLibrary and
    /// called through IntegradorDll's bindings of its exports: each command gives back the device's
    /// reply text ("session|code|message|..."). Load picks the file by maker from Constants, under
    /// the working folder: DLLSAT\&lt;WindowsLibraryNames&gt; on Windows, LIBSAT/&lt;LinuxLibraryNames&gt;
    /// elsewhere; an MF-e uses DLLMFE\mfe.dll or LIBMFE/libmfe.so. Each command binds its export
    /// when it runs, so a library that lacks one fails only that command. The library stays loaded
    /// for the process until Unload. Written from its callers (SAT, MID, SatInNetWork); no file held
    /// it.
    /// </summary>
    public static class SATDeviceDriver
    {
        private const string ExportConsultarUltimaSessaoFiscal = "ConsultarUltimaSessaoFiscal";

        private static readonly object oLock = new object();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr ConsultarUltimaSessaoFiscalDelegate(int numeroSessao, string codigoDeAtivacao);

        /// <summary>
        /// Whether a maker's library is loaded.
        /// </summary>
        public static bool Initialized { get; private set; }

        /// <summary>
        /// The file the last Load read (or tried to read).
        /// </summary>
        public static string LibraryPath { get; private set; }

        public static void Load(Fabricante fabricante, string nomeModelo, bool isMFe)
        {
            lock (oLock)
            {
                if (Initialized)
                {
                    return;
                }

                LibraryPath = CaminhoBiblioteca(fabricante, isMFe);
                if (string.IsNullOrEmpty(LibraryPath))
                {
                    throw new DllNotFoundException($"Não há biblioteca do SAT {fabricante} ({nomeModelo}) para este sistema operacional.");
                }

                IntPtr handle = IntegradorDll.LoadLibrary(LibraryPath);
                if (handle == IntPtr.Zero)
                {
                    throw new DllNotFoundException($"Não foi possível carregar a biblioteca do SAT {fabricante} ({nomeModelo}): {LibraryPath}");
                }

                IntegradorDll.gDllHandle = handle;
                Initialized = true;
            }
        }

        public static void Unload()
        {
            lock (oLock)
            {
                if (IntegradorDll.gDllHandle != IntPtr.Zero)
                {
                    IntegradorDll.FreeLibrary(IntegradorDll.gDllHandle);
                }

                IntegradorDll.gDllHandle = IntPtr.Zero;
                Initialized = false;
            }
        }

        /// <summary>
        /// Whether the loaded library exports ConsultarUltimaSessaoFiscal (not every maker's does).
        /// </summary>
        public static bool FindMethodConsultarUltimaSessaoFiscal()
        {
            return Initialized && IntegradorDll.GetProcAddress(IntegradorDll.gDllHandle, ExportConsultarUltimaSessaoFiscal) != IntPtr.Zero;
        }

        public static string ConsultarUltimaSessaoFiscal(int numeroSessao, string codigoDeAtivacao)
        {
            IntPtr funcao = IntegradorDll.GetProcAddress(IntegradorDll.gDllHandle, ExportConsultarUltimaSessaoFiscal);
            var consultar = Marshal.GetDelegateForFunctionPointer<ConsultarUltimaSessaoFiscalDelegate>(funcao);
            return Texto(consultar(numeroSessao, codigoDeAtivacao));
        }

        public static string AssociarAssinatura(int numeroSessao, string codigoDeAtivacao, string cnpj, string assinaturaCnpjs)
        {
            IntegradorDll.Load_AssociarAssinatura();
            return Texto(IntegradorDll.associarassinatura(numeroSessao, codigoDeAtivacao, cnpj, assinaturaCnpjs));
        }

        public static string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string cnpj, int cUf)
        {
            IntegradorDll.Load_AtivarSAT();
            return Texto(IntegradorDll.ativarSAT(numeroSessao, subComando, codigoDeAtivacao, cnpj, cUf));
        }

        public static string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao)
        {
            IntegradorDll.Load_AtualizarSoftwareSAT();
            return Texto(IntegradorDll.atualizarsoftwareSAT(numeroSessao, codigoDeAtivacao));
        }

        public static string BloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            IntegradorDll.Load_BloquearSAT();
            return Texto(IntegradorDll.bloquearSAT(numeroSessao, codigoDeAtivacao));
        }

        public static string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            IntegradorDll.Load_DesbloquearSAT();
            return Texto(IntegradorDll.desbloquearSAT(numeroSessao, codigoDeAtivacao));
        }

        public static string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chaveAcesso, string dadosCancelamento)
        {
            IntegradorDll.Load_CancelarUltimaVenda();
            return Texto(IntegradorDll.cancelarultimavenda(numeroSessao, codigoDeAtivacao, chaveAcesso, dadosCancelamento));
        }

        public static string ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado)
        {
            IntegradorDll.Load_ComunicarCertificadoICPBRASIL();
            return Texto(IntegradorDll.comunicarcertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado));
        }

        public static string ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao)
        {
            IntegradorDll.Load_ConfigurarInterfaceDeRede();
            return Texto(IntegradorDll.configurarinterfacederede(numeroSessao, codigoDeAtivacao, dadosConfiguracao));
        }

        public static string ConsultarNumeroSessao(int numeroSessaoAtual, string codigoDeAtivacao, int numeroSessao)
        {
            IntegradorDll.Load_ConsultarNumeroSessao();
            return Texto(IntegradorDll.consultarnumerosessao(numeroSessaoAtual, codigoDeAtivacao, numeroSessao));
        }

        public static string ConsultarSAT(int numeroSessao)
        {
            IntegradorDll.Load_ConsultarSAT();
            return Texto(IntegradorDll.consultarSAT(numeroSessao));
        }

        public static string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao)
        {
            IntegradorDll.Load_ConsultarStatusOperacional();
            return Texto(IntegradorDll.consultarstatusoperacional(numeroSessao, codigoDeAtivacao));
        }

        public static string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            IntegradorDll.Load_EnviarDadosVenda();
            return Texto(IntegradorDll.enviardadosvenda(numeroSessao, codigoDeAtivacao, dadosVenda));
        }

        public static string ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            IntegradorDll.Load_ExtrairLogs();
            return Texto(IntegradorDll.extrairlogs(numeroSessao, codigoDeAtivacao));
        }

        public static string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            IntegradorDll.Load_TesteFimAFim();
            return Texto(IntegradorDll.testefimafim(numeroSessao, codigoDeAtivacao, dadosVenda));
        }

        public static string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
        {
            IntegradorDll.Load_TrocarCodigoDeAtivacao();
            return Texto(IntegradorDll.trocarcodigodeativacao(numeroSessao, codigoDeAtivacao, opcao, novoCodigo, confNovoCodigo));
        }

        /// <summary>
        /// The file of the maker's library (or the MF-e's) for this operating system, under the
        /// working folder; null when the maker has none here.
        /// </summary>
        private static string CaminhoBiblioteca(Fabricante fabricante, bool isMFe)
        {
            bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            string pasta;
            string arquivo;

            if (isMFe)
            {
                pasta = windows ? Constants.DriverMFEPath : Constants.LibraryMFEPath;
                arquivo = windows ? Constants.DriverMFEFile : Constants.LIbraryMFEFile;
            }
            else
            {
                pasta = windows ? Constants.DriverSATPath : Constants.LibrarySATPath;
                var nomes = windows ? Constants.WindowsLibraryNames : Constants.LinuxLibraryNames;
                arquivo = nomes[fabricante];
            }

            if (string.IsNullOrEmpty(arquivo))
            {
                return null;
            }

            return PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectory, pasta, arquivo);
        }

        /// <summary>
        /// The reply the library wrote, which it keeps (it is not freed here).
        /// </summary>
        private static string Texto(IntPtr retorno)
        {
            return retorno == IntPtr.Zero ? string.Empty : Marshal.PtrToStringAnsi(retorno);
        }
    }
}
