/*
 * Binds the exported functions of a native Integrador.dll to managed code by loading the library
 * at runtime instead of using static imports. Carregar loads the library and stores its module
 * handle in gDllHandle. Each Load_ method looks up one export by name through that handle and
 * caches it as a typed delegate in a private static field. Each lower-case wrapper invokes its
 * cached delegate and passes the native IntPtr result back unchanged. The required order is
 * therefore Carregar, then the matching Load_ method, then the wrapper, while Free releases the
 * module and resets the shared handle.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;

namespace Teste_SAT
{
    public static class IntegradorDll
    {
        /// <summary>
        /// Module handle shared by every Load_ method and by Free; zero means not loaded, and that
        /// is what Integrador checks before and after calling Carregar.
        /// </summary>
        public static IntPtr gDllHandle = IntPtr.Zero;

        /// <summary>
        /// Cached delegates, one per export; each stays null until its Load_ method runs, so
        /// calling a wrapper first invokes a null delegate and throws NullReferenceException.
        /// </summary>
        private static AtivarSAT gAtivarSAT;
        private static ComunicarCertificadoICPBRASIL gComunicarCertificadoICPBRASIL;
        private static EnviarDadosVenda gEnviarDadosVenda;
        private static CancelarUltimaVenda gCancelarUltimaVenda;
        private static ConsultarSAT gConsultarSAT;
        private static TesteFimAFim gTesteFimAFim;
        private static ConsultarStatusOperacional gConsultarStatusOperacional;
        private static ConsultarNumeroSessao gConsultarNumeroSessao;
        private static ConfigurarInterfaceDeRede gConfigurarInterfaceDeRede;
        private static AssociarAssinatura gAssociarAssinatura;
        private static AtualizarSoftwareSAT gAtualizarSoftwareSAT;
        private static ExtrairLogs gExtrairLogs;
        private static BloquearSAT gBloquearSAT;
        private static DesbloquearSAT gDesbloquearSAT;
        private static TrocarCodigoDeAtivacao gTrocarCodigoDeAtivacao;

        /// <summary>
        /// Win32 loader call; it returns zero when the file cannot be found or loaded, which leaves
        /// gDllHandle at zero.
        /// </summary>
        [DllImport("kernel32")]
        public static extern IntPtr LoadLibrary(string pFilename);

        /// <summary>
        /// Resolves an export by its exact name and returns zero when the module has no export with
        /// that name.
        /// </summary>
        [DllImport("kernel32")]
        public static extern IntPtr GetProcAddress(IntPtr pDll, string pFunction);

        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(IntPtr pDll);

        /// <summary>
        /// Builds an absolute path from the folder of the executing assembly rather than relying on
        /// the current directory or the DLL search path; for an assembly in C:\App the result is
        /// C:\App\DLLINTEGRADOR\Integrador.dll.
        /// </summary>
        public static void Carregar()
        {
            string path = "DLLINTEGRADOR\\Integrador.dll";
            gDllHandle = LoadLibrary(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + path);
        }

        /// <summary>
        /// Arguments go straight to the native AtivarSAT, with the integers passed as 32-bit
        /// values; the returned IntPtr is not converted here, so reading what it points to is left
        /// to the caller.
        /// </summary>
        public static IntPtr ativarSAT(Int32 numeroSessao, Int32 subComando, string codigoDeAtivacao, string CNPJ, Int32 cUF)
        {
            return gAtivarSAT(numeroSessao, subComando, codigoDeAtivacao, CNPJ, cUF);
        }

        /// <summary>
        /// Must run after Carregar has set gDllHandle; the same precondition holds for every Load_
        /// method below.
        /// </summary>
        public static void Load_AtivarSAT()
        {
            gAtivarSAT = (AtivarSAT)GetDelegateFromDLL("AtivarSAT", typeof(AtivarSAT));
        }

        public static IntPtr comunicarcertificadoICPBRASIL(Int32 numeroSessao, string codigoDeAtivacao, string certificado)
        {
            return gComunicarCertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado);
        }

        public static void Load_ComunicarCertificadoICPBRASIL()
        {
            gComunicarCertificadoICPBRASIL = (ComunicarCertificadoICPBRASIL)GetDelegateFromDLL("ComunicarCertificadoICPBRASIL", typeof(ComunicarCertificadoICPBRASIL));
        }

        public static IntPtr enviardadosvenda(Int32 numeroSessao, string codigoAtivacao, string dadosVenda)
        {
            return gEnviarDadosVenda(numeroSessao, codigoAtivacao, dadosVenda);
        }

        public static void Load_EnviarDadosVenda()
        {
            gEnviarDadosVenda = (EnviarDadosVenda)GetDelegateFromDLL("EnviarDadosVenda", typeof(EnviarDadosVenda));
        }

        public static IntPtr cancelarultimavenda(Int32 numeroSessao, string codigoAtivacao, string chaveAcesso, string dadosCancelamento)
        {
            return gCancelarUltimaVenda(numeroSessao, codigoAtivacao, chaveAcesso, dadosCancelamento);
        }

        public static void Load_CancelarUltimaVenda()
        {
            gCancelarUltimaVenda = (CancelarUltimaVenda)GetDelegateFromDLL("CancelarUltimaVenda", typeof(CancelarUltimaVenda));
        }

        /// <summary>
        /// Unlike the other wrappers, this takes only a session number and no activation code,
        /// matching the single-parameter ConsultarSAT delegate.
        /// </summary>
        public static IntPtr consultarSAT(Int32 nSessionRandom)
        {
            return gConsultarSAT(nSessionRandom);
        }

        public static void Load_ConsultarSAT()
        {
            gConsultarSAT = (ConsultarSAT)GetDelegateFromDLL("ConsultarSAT", typeof(ConsultarSAT));
        }

        public static IntPtr testefimafim(Int32 numeroSessao, string codigoAtivacao, string dadosVenda)
        {
            return gTesteFimAFim(numeroSessao, codigoAtivacao, dadosVenda);
        }
                             
        public static void Load_TesteFimAFim()
        {
            gTesteFimAFim = (TesteFimAFim)GetDelegateFromDLL("TesteFimAFim", typeof(TesteFimAFim));
        }

        public static IntPtr consultarstatusoperacional(Int32 numeroSessao, string codigoDeAtivacao)
        {
            return gConsultarStatusOperacional(numeroSessao, codigoDeAtivacao);
        }

        public static void Load_ConsultarStatusOperacional()
        {
            gConsultarStatusOperacional = (ConsultarStatusOperacional)GetDelegateFromDLL("ConsultarStatusOperacional", typeof(ConsultarStatusOperacional));
        }

        /// <summary>
        /// Passes two integers around the activation code in the order nSessionRandom,
        /// codigoAtivacao, numeroSessao; swapping them would still compile because both are Int32.
        /// </summary>
        public static IntPtr consultarnumerosessao(Int32 nSessionRandom, string codigoAtivacao, Int32 numeroSessao)
        {
            return gConsultarNumeroSessao(nSessionRandom,codigoAtivacao,numeroSessao);
        }

        public static void Load_ConsultarNumeroSessao()
        {
            gConsultarNumeroSessao = (ConsultarNumeroSessao)GetDelegateFromDLL("ConsultarNumeroSessao", typeof(ConsultarNumeroSessao));
        }

        public static IntPtr configurarinterfacederede(Int32 numeroSessao, string codigoAtivacao, string dadosConfiguracao)
        {
            return gConfigurarInterfaceDeRede(numeroSessao, codigoAtivacao, dadosConfiguracao);
        }

        public static void Load_ConfigurarInterfaceDeRede()
        {
            gConfigurarInterfaceDeRede = (ConfigurarInterfaceDeRede)GetDelegateFromDLL("ConfigurarInterfaceDeRede", typeof(ConfigurarInterfaceDeRede));
        }

        public static IntPtr associarassinatura(Int32 numeroSessao, string codigoDeAtivacao, string CNPJ, string assinaturaCNPJs)
        {
            return gAssociarAssinatura(numeroSessao, codigoDeAtivacao, CNPJ, assinaturaCNPJs);
        }

        public static void Load_AssociarAssinatura()
        {
            gAssociarAssinatura = (AssociarAssinatura)GetDelegateFromDLL("AssociarAssinatura", typeof(AssociarAssinatura));
        }

        public static IntPtr atualizarsoftwareSAT(Int32 numeroSessao, string codigoDeAtivacao)
        {
            return gAtualizarSoftwareSAT(numeroSessao, codigoDeAtivacao);
        }

        public static void Load_AtualizarSoftwareSAT()
        {
            gAtualizarSoftwareSAT = (AtualizarSoftwareSAT)GetDelegateFromDLL("AtualizarSoftwareSAT", typeof(AtualizarSoftwareSAT));
        }

        public static IntPtr extrairlogs(Int32 numeroSessao, string codigoDeAtivacao)
        {
            return gExtrairLogs(numeroSessao, codigoDeAtivacao);
        }

        public static void Load_ExtrairLogs()
        {
            gExtrairLogs = (ExtrairLogs)GetDelegateFromDLL("ExtrairLogs", typeof(ExtrairLogs));
        }

        public static IntPtr bloquearSAT(Int32 numeroSessao, string codigoDeAtivacao)
        {
            return gBloquearSAT(numeroSessao, codigoDeAtivacao);
        }

        public static void Load_BloquearSAT()
        {
            gBloquearSAT = (BloquearSAT)GetDelegateFromDLL("BloquearSAT", typeof(BloquearSAT));
        }

        public static IntPtr desbloquearSAT(Int32 numeroSessao, string codigoDeAtivacao)
        {
            return gDesbloquearSAT(numeroSessao, codigoDeAtivacao);
        }

        public static void Load_DesbloquearSAT()
        {
            gDesbloquearSAT = (DesbloquearSAT)GetDelegateFromDLL("DesbloquearSAT", typeof(DesbloquearSAT));
        }

        /// <summary>
        /// Forwards novoCodigo and confNovoCodigo unchanged; nothing here compares them, so any
        /// check that they agree happens only on the native side.
        /// </summary>
        public static IntPtr trocarcodigodeativacao(Int32 numeroSessao, string codigoAtivacao, Int32 opcao, string novoCodigo, string confNovoCodigo)
        {
            return gTrocarCodigoDeAtivacao(numeroSessao, codigoAtivacao, opcao, novoCodigo, confNovoCodigo);
        }

        public static void Load_TrocarCodigoDeAtivacao()
        {
            gTrocarCodigoDeAtivacao = (TrocarCodigoDeAtivacao)GetDelegateFromDLL("TrocarCodigoDeAtivacao", typeof(TrocarCodigoDeAtivacao));
        }

        /// <summary>
        /// Shared lookup behind every Load_ method: it finds the export in the current gDllHandle
        /// and wraps the raw address in a delegate of the requested type, returned as Object for
        /// the caller to cast.
        /// </summary>
        private static Object GetDelegateFromDLL(String pFunction, Type pType)
        {
            // With gDllHandle at zero or a misspelled name this yields zero, and
            // Marshal.GetDelegateForFunctionPointer then throws ArgumentNullException instead of
            // returning null.
            IntPtr addr = GetProcAddress(gDllHandle, pFunction);
            // pType must be one of the delegate types declared below, because their attributes
            // decide how the arguments are marshalled when the native code is entered.
            Object result = Marshal.GetDelegateForFunctionPointer(addr, pType);
            return result;
        }
                
        /// <summary>
        /// Can be called repeatedly, because a zero handle skips FreeLibrary and only the reset
        /// runs.
        /// </summary>
        public static void Free()
        {
            if (gDllHandle != System.IntPtr.Zero)
            {
                try
                {
                    // Any exception from this call is swallowed, so the reset below still runs.
                    FreeLibrary(gDllHandle);
                }
                catch { }
            }
            // Resetting to zero makes the next Integrador construction call Carregar and load the
            // library again.
            gDllHandle = System.IntPtr.Zero;
        }

        /// <summary>
        /// Every delegate uses StdCall, and the convention must match the native exports or the
        /// stack is left unbalanced after each call; no CharSet is set, so string arguments use the
        /// default ANSI marshalling for delegates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr ConfigurarInterfaceDeRede(Int32 numeroSessao, string codigoAtivacao, string dadosConfiguracao);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr TesteFimAFim(Int32 numeroSessao, string codigoAtivacao, string dadosVenda);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr AssociarAssinatura(Int32 numeroSessao, string codigoDeAtivacao, string CNPJ, string assinaturaCNPJs);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr ExtrairLogs(Int32 numeroSessao, string codigoDeAtivacao);

        /// <summary>
        /// Parameter order and types must match the native signature exactly, since the delegate is
        /// bound by address alone and nothing checks the signature at runtime.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr AtivarSAT(Int32 numeroSessao, Int32 subComando, string codigoDeAtivacao, string CNPJ, Int32 cUF);
        
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr ComunicarCertificadoICPBRASIL(Int32 numeroSessao, string codigoDeAtivacao, string certificado);
        
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr EnviarDadosVenda(Int32 numeroSessao, string codigoAtivacao, string dadosVenda);
        
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr CancelarUltimaVenda(Int32 numeroSessao, string codigoAtivacao, string chaveAcesso, string dadosCancelamento);
        
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr ConsultarSAT(Int32 nSessionRandom);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr ConsultarStatusOperacional(Int32 numeroSessao, string codigoDeAtivacao);
        
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr ConsultarNumeroSessao(Int32 nSessionRandom, string codigoAtivacao, Int32 numeroSessao);
        
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr AtualizarSoftwareSAT(Int32 numeroSessao, string codigoDeAtivacao);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr BloquearSAT(Int32 numeroSessao, string codigoDeAtivacao);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr DesbloquearSAT(Int32 numeroSessao, string codigoDeAtivacao);

        /// <summary>
        /// opcao sits between the activation code and the two new-code strings, so the native
        /// function receives the arguments in exactly this order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr TrocarCodigoDeAtivacao(Int32 numeroSessao, string codigoAtivacao, Int32 opcao, string novoCodigo, string confNovoCodigo);

    }
}
