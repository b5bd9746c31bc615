using System;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core
{
	/// <summary>
	/// Process-wide startup and job state shared by the web host and the background workers. Fields
	/// are plain statics with no locking, so writes from one thread are not coordinated with reads
	/// from another.
	/// </summary>
	public static class ClientParameters
	{
		/// <summary>
		/// Starts as NotExists, so DataBaseIsReady is false until a caller reports Created or
		/// Updated.
		/// </summary>
		private static DataBaseStatusEnum _dataBaseStatus = DataBaseStatusEnum.NotExists;
		private static bool _initialized = false;
		/// <summary>
		/// Defaults to true; only the command-line flag in Program turns background jobs off.
		/// </summary>
		private static bool _runBackgroundServices = true;

		/// <summary>
		/// Método responsável por verificar se o banco de dados foi criado ou atualizado
		/// </summary>
		/// <returns></returns>
		private static bool IsDataBaseReady() => _dataBaseStatus == DataBaseStatusEnum.Created || _dataBaseStatus == DataBaseStatusEnum.Updated;

		/// <summary>
		/// Informa se a aplicação foi configurada e não está mais em processo de inicialização, estando disponível para uso.
		/// </summary>
		public static bool ApplicationIsReady => _initialized;

		/// <summary>
		/// Informa se o banco de dados foi criado ou atualizado
		/// </summary>
		public static bool DataBaseIsReady => IsDataBaseReady();

		/// <summary>
		/// Informa o status de execução do banco de dados
		/// </summary>
		public static DataBaseStatusEnum DataBaseStatus => _dataBaseStatus;

		/// <summary>
		/// Human-readable status for the setup screens; the default arm covers enum values not
		/// listed here.
		/// </summary>
		public static string GetDataBaseStatusToString() =>
			_dataBaseStatus switch
			{
				DataBaseStatusEnum.NotExists => "Não existente ou não encontrado",
				DataBaseStatusEnum.Creating => "Em criação",
				DataBaseStatusEnum.Created => "Criado",
				DataBaseStatusEnum.Updating => "Em atualização",
				DataBaseStatusEnum.Updated => "Atualizado",
				DataBaseStatusEnum.Error => "Com erros",
				_ => "Não existente",
			};

		public static string GetInitializationStateToString() => _initialized ? "Aplicação disponível" : "Aplicação não disponível";

		/// <summary>
		/// Verifica se os serviços de processamento em segundo plano devem ser inicializados.
		/// </summary>
		public static bool RunBackgroundServices => _runBackgroundServices;

		/// <summary>
		/// Responsável por setar o status dos processos de background.
		/// </summary>
		/// <param name="runBackgroundServices"></param>
		public static void SetBackgroundServicesState(bool runBackgroundServices) => _runBackgroundServices = runBackgroundServices;
		/// <summary>
		/// Atualiza o status de execução do banco de dados
		/// </summary>
		/// <param name="dataBaseStatus">Status de execução do banco de dados</param>
		public static void SetDataBaseStatus(DataBaseStatusEnum dataBaseStatus) => _dataBaseStatus = dataBaseStatus;

		/// <summary>
		/// Once the application is marked initialized it stays so: a later call with false is
		/// ignored, while true can always be set.
		/// </summary>
		public static void SetInitializationState(bool initialized)
		{
			// Blocks the only downgrade, initialized back to not initialized; every other
			// combination is written through.
			if (_initialized && !initialized)
				return;

			_initialized = initialized;
		}

		#region Objetos de configuração / Processos em execução
		/// <summary>
		/// Parâmetros configurados na tarefa que trata contingência
		/// </summary>
		public static ContingenciaParameters Contingencia = new ContingenciaParameters();

		/// <summary>
		/// Parâmetros configurados na tarefa que obtém/atualiza emissores
		/// </summary>
		public static EmissoresParameters Emissores = new EmissoresParameters();

		/// <summary>
		/// Parâmetros configurados na tarefa que apaga processos, logs e arquivos temporários
		/// </summary>
		public static LimpezaParameters Limpeza = new LimpezaParameters();
		
		/// <summary>
		/// Parâmetros configurados na tarefa que trata processamento
		/// </summary>
		public static ProcessarParameters Processar = new ProcessarParameters();

		/// <summary>
		/// Parâmetros configurados na tarefa que trata processamento do SAT
		/// </summary>
		public static ProcessatSatParameters ProcessatSAT = new ProcessatSatParameters();

		/// <summary>
		/// Parâmetros configurados no processamento do processos incompletos
		/// </summary>
		public static ProcessoIncompletoParameters ProcessoIncompleto = new ProcessoIncompletoParameters();
		#endregion
	}

	/// <summary>
	/// Timestamps start in the past so the first worker pass sees its interval as already elapsed
	/// and runs at once.
	/// </summary>
	public class ContingenciaParameters
	{
		/// <summary>
		/// Yesterday's midnight, e.g. started on the 10th at 14:00 it holds the 9th at 00:00.
		/// </summary>
		public DateTime LastConsultationDate = DateTime.Today.AddDays(-1);
		/// <summary>
		/// One hour before process start, so an hourly check fires on the first pass.
		/// </summary>
		public DateTime LastExecutionDate = DateTime.Now.AddHours(-1);
		public DateTime LogInformationDate = DateTime.Now;
	}

	/// <summary>
	/// State for the issuer update job; other members are meant to be read and changed under Lock.
	/// </summary>
	public class EmissoresParameters
	{
		/// <summary>
		/// True until the first full issuer load has been done.
		/// </summary>
		public bool InitialLoad = true;
		public DateTime LastInactiveEmissorDeletionDate = DateTime.Now.AddDays(-1);
		public object Lock = new();
		/// <summary>
		/// CNPJs waiting for an issuer refresh; shared, so access should go through Lock.
		/// </summary>
		public List<string> LstCNPJsForUpdate = new();
		public bool IsEmissoresUpdate;
	}

	public class LimpezaParameters
	{
		public DateTime DeleteAuthenticationDate = DateTime.Today.AddDays(-1);
		public DateTime LastDeletionDate = DateTime.Today.AddDays(-1);
	}

	public class ProcessarParameters
	{
		public DateTime ClientVersionDate = DateTime.Today.AddDays(-1);
		public DateTime SatProcessingDate = DateTime.Today.AddDays(-1);
		public bool ShouldSeekSatSubscription = true;
		public DateTime SignatureSearchDate = DateTime.Today.AddDays(-1);
		public DateTime LastExecutionDateEconf = DateTime.Now.AddHours(-1);
	}

	public class ProcessatSatParameters
	{
		public DateTime MFeConsultationDate = DateTime.Today.AddDays(-1);
	}

	public class ProcessoIncompletoParameters
	{
		public DateTime LastExecutionDate = DateTime.Now.AddHours(-1);
	}
}
