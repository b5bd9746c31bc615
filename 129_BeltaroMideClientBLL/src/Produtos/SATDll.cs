// The SAT device's library (the maker's), loaded through kernel32 LoadLibrary, after the net10 twin
// (083's IntegradorDll and SATDeviceDriver); the device itself is not rebuilt here.
using System;
using System.Runtime.InteropServices;
namespace Beltaro.Mid_e.Client.BLL.Produtos
{


    /// <summary>
    /// Each command has a delegate type, a static instance, a Load_ method that binds it by export
    /// name and a wrapper that calls it. A wrapper whose Load_ has not run calls a null delegate
    /// and throws NullReferenceException.
    /// </summary>
    public static class SATDll
    {

		#region Delegates

		/// <summary>
		/// Every export is bound as stdcall and returns a pointer to a result string owned by the
		/// native library; callers read that pointer rather than receiving a managed string.
		/// Strings go in with the default marshalling for delegate parameters.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr AssociarAssinatura(int numeroSessao, string codigoDeAtivacao, string CNPJ, string assinaturaCNPJs);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr BloquearSAT(int numeroSessao, string codigoDeAtivacao);


		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr CancelarUltimaVenda(int numeroSessao, string codigoAtivacao, string chaveAcesso, string dadosCancelamento);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr ConfigurarInterfaceDeRede(int numeroSessao, string codigoAtivacao, string dadosConfiguracao);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr ConsultarNumeroSessao(int nSessionRandom, string codigoAtivacao, int numeroSessao);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr ConsultarSAT(int nSessionRandom);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao);


		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr DesbloquearSAT(int numeroSessao, string codigoDeAtivacao);


		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr EnviarDadosVenda(int numeroSessao, string codigoAtivacao, string dadosVenda);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr ExtrairLogs(int numeroSessao, string codigoDeAtivacao);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr TesteFimAFim(int numeroSessao, string codigoAtivacao, string dadosVenda);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate IntPtr TrocarCodigoDeAtivacao(int numeroSessao, string codigoAtivacao, int opcao, string novoCodigo, string confNovoCodigo);
		#endregion

		#region Delegates Instances
		/// <summary>
		/// These fields are shared by the whole process; loading again rebinds them to whatever
		/// module gDllHandle then holds.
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

		#endregion

		/// <summary>
		/// Module handle from LoadLibrary; every Load_ method resolves exports through it, so it
		/// must be set before any of them runs. While it is zero, GetProcAddress finds nothing.
		/// </summary>
		public static IntPtr gDllHandle = IntPtr.Zero;

        /// <summary>
        /// Releasing the module while any of these delegates is still bound leaves them pointing
        /// into unloaded code.
        /// </summary>
        [DllImport("kernel32")]
        public static extern bool FreeLibrary(IntPtr pDll);
        [DllImport("kernel32")]
        public static extern IntPtr GetProcAddress(IntPtr pDll, string pFunction);
        [DllImport("kernel32")]
        public static extern IntPtr LoadLibrary(string pFilename);

		/// <summary>
		/// The export name must match the library exactly, and pType must be one of the delegates
		/// above so its signature matches the native function.
		/// </summary>
		private static object GetDelegateFromDLL(string pFunction, Type pType)
		{
			// GetProcAddress returns zero when the export is missing, and
			// GetDelegateForFunctionPointer throws on a zero pointer, so a missing name fails here
			// at load time rather than at the first call.
			return Marshal.GetDelegateForFunctionPointer(GetProcAddress(gDllHandle, pFunction), pType);
		}

		/// <summary>
		/// Loads the maker's library once; the handle stays until Free.
		/// </summary>
		public static bool Load(string caminho)
		{
			if (gDllHandle != IntPtr.Zero)
			{
				return true;
			}

			gDllHandle = LoadLibrary(caminho);
			return gDllHandle != IntPtr.Zero;
		}

		/// <summary>
		/// Releases the maker's library, so the next SAT loads it again.
		/// </summary>
		public static void Free()
		{
			if (gDllHandle != IntPtr.Zero)
			{
				FreeLibrary(gDllHandle);
			}

			gDllHandle = IntPtr.Zero;
		}

		/// <summary>
		/// The text the library answers (a pointer to a string it owns).
		/// </summary>
		public static string Texto(IntPtr retorno)
		{
			return retorno == IntPtr.Zero ? string.Empty : Marshal.PtrToStringAnsi(retorno);
		}

		#region Funções exportadas pela DLL
		/// <summary>
		/// Returns the native result pointer unchanged; no parsing or freeing is done here.
		/// </summary>
		public static IntPtr ativarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF)
		{
			return gAtivarSAT(numeroSessao, subComando, codigoDeAtivacao, CNPJ, cUF);
		}

		public static void Load_AtivarSAT()
		{
			gAtivarSAT = (AtivarSAT)GetDelegateFromDLL("AtivarSAT", typeof(AtivarSAT));

		}

		public static IntPtr comunicarcertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado)
		{
			return gComunicarCertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado);
		}

		public static void Load_ComunicarCertificadoICPBRASIL()
		{
			gComunicarCertificadoICPBRASIL = (ComunicarCertificadoICPBRASIL)GetDelegateFromDLL("ComunicarCertificadoICPBRASIL", typeof(ComunicarCertificadoICPBRASIL));
		}

		public static IntPtr enviardadosvenda(int numeroSessao, string codigoAtivacao, string dadosVenda)
		{
			return gEnviarDadosVenda(numeroSessao, codigoAtivacao, dadosVenda);
		}

		public static void Load_EnviarDadosVenda()
		{
			gEnviarDadosVenda = (EnviarDadosVenda)GetDelegateFromDLL("EnviarDadosVenda", typeof(EnviarDadosVenda));
		}

		public static IntPtr cancelarultimavenda(int numeroSessao, string codigoAtivacao, string chaveAcesso, string dadosCancelamento)
		{
			return gCancelarUltimaVenda(numeroSessao, codigoAtivacao, chaveAcesso, dadosCancelamento);
		}

		public static void Load_CancelarUltimaVenda()
		{
			gCancelarUltimaVenda = (CancelarUltimaVenda)GetDelegateFromDLL("CancelarUltimaVenda", typeof(CancelarUltimaVenda));
		}

		public static IntPtr consultarSAT(int nSessionRandom)
		{
			return gConsultarSAT(nSessionRandom);

		}

		public static void Load_ConsultarSAT()
		{
			gConsultarSAT = (ConsultarSAT)GetDelegateFromDLL("ConsultarSAT", typeof(ConsultarSAT));

		}

		/// <summary>
		/// The bind comes before the wrapper here, unlike the other commands, but each pair still
		/// works independently.
		/// </summary>
		public static void Load_TesteFimAFim()
		{
			gTesteFimAFim = (TesteFimAFim)GetDelegateFromDLL("TesteFimAFim", typeof(TesteFimAFim));
		}

		public static IntPtr testefimafim(int numeroSessao, string codigoAtivacao, string dadosVenda)
		{
			return gTesteFimAFim(numeroSessao, codigoAtivacao, dadosVenda);

		}

		public static IntPtr consultarstatusoperacional(int numeroSessao, string codigoDeAtivacao)
		{

			return gConsultarStatusOperacional(numeroSessao, codigoDeAtivacao);
		}

		public static void Load_ConsultarStatusOperacional()
		{

			gConsultarStatusOperacional = (ConsultarStatusOperacional)GetDelegateFromDLL("ConsultarStatusOperacional", typeof(ConsultarStatusOperacional));
		}

		public static IntPtr consultarnumerosessao(int nSessionRandom, string codigoAtivacao, int numeroSessao)
		{

			return gConsultarNumeroSessao(nSessionRandom, codigoAtivacao, numeroSessao);
		}

		public static void Load_ConsultarNumeroSessao()
		{

			gConsultarNumeroSessao = (ConsultarNumeroSessao)GetDelegateFromDLL("ConsultarNumeroSessao", typeof(ConsultarNumeroSessao));
		}

		public static IntPtr configurarinterfacederede(int numeroSessao, string codigoAtivacao, string dadosConfiguracao)
		{
			return gConfigurarInterfaceDeRede(numeroSessao, codigoAtivacao, dadosConfiguracao);

		}

		public static void Load_ConfigurarInterfaceDeRede()
		{
			gConfigurarInterfaceDeRede = (ConfigurarInterfaceDeRede)GetDelegateFromDLL("ConfigurarInterfaceDeRede", typeof(ConfigurarInterfaceDeRede));

		}

		public static IntPtr associarassinatura(int numeroSessao, string codigoDeAtivacao, string CNPJ, string assinaturaCNPJs)
		{
			return gAssociarAssinatura(numeroSessao, codigoDeAtivacao, CNPJ, assinaturaCNPJs);
		}

		public static void Load_AssociarAssinatura()
		{
			gAssociarAssinatura = (AssociarAssinatura)GetDelegateFromDLL("AssociarAssinatura", typeof(AssociarAssinatura));

		}

		public static IntPtr atualizarsoftwareSAT(int numeroSessao, string codigoDeAtivacao)
		{
			return gAtualizarSoftwareSAT(numeroSessao, codigoDeAtivacao);
		}

		public static void Load_AtualizarSoftwareSAT()
		{
			gAtualizarSoftwareSAT = (AtualizarSoftwareSAT)GetDelegateFromDLL("AtualizarSoftwareSAT", typeof(AtualizarSoftwareSAT));
		}

		public static IntPtr extrairlogs(int numeroSessao, string codigoDeAtivacao)
		{
			return gExtrairLogs(numeroSessao, codigoDeAtivacao);
		}

		public static void Load_ExtrairLogs()
		{
			gExtrairLogs = (ExtrairLogs)GetDelegateFromDLL("ExtrairLogs", typeof(ExtrairLogs));


		}

		public static IntPtr bloquearSAT(int numeroSessao, string codigoDeAtivacao)
		{
			return gBloquearSAT(numeroSessao, codigoDeAtivacao);
		}

		public static void Load_BloquearSAT()
		{
			gBloquearSAT = (BloquearSAT)GetDelegateFromDLL("BloquearSAT", typeof(BloquearSAT));

		}

		public static IntPtr desbloquearSAT(int numeroSessao, string codigoDeAtivacao)
		{
			return gDesbloquearSAT(numeroSessao, codigoDeAtivacao);


		}

		public static void Load_DesbloquearSAT()
		{
			gDesbloquearSAT = (DesbloquearSAT)GetDelegateFromDLL("DesbloquearSAT", typeof(DesbloquearSAT));
		}

		public static void Load_TrocarCodigoDeAtivacao()
		{
			gTrocarCodigoDeAtivacao = (TrocarCodigoDeAtivacao)GetDelegateFromDLL("TrocarCodigoDeAtivacao", typeof(TrocarCodigoDeAtivacao));

		}

		public static IntPtr trocarcodigodeativacao(int numeroSessao, string codigoAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
		{
			return gTrocarCodigoDeAtivacao(numeroSessao, codigoAtivacao, opcao, novoCodigo, confNovoCodigo);
		}
		#endregion Fechar bloco #region

	}
}
