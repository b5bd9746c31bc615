/*
 * Extends the generic repository for Model.Job with a typed message reader, a paged listing and a
 * family of CreateJob methods. Each CreateJob method takes the inputs for one kind of task and
 * returns an int. No parameter of GetLoggedUserJobs names a user, so the implementation decides
 * which user's jobs are listed, not the caller.
 */
using Meldara.Core.Model;
using Meldara.Core.Model.JobMessages;
using System;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IJobRepository : IRepository<Meldara.Core.Model.Job>
	{
		/// <summary>
		/// The caller chooses T, and the signature puts no constraint on it, so the compiler checks
		/// nothing about the type the stored message is read as.
		/// </summary>
		T GetJobMessage<T>(int idJob);
		/// <summary>
		/// totalRow is a ref parameter, so the implementation can assign it and the caller reads
		/// the new value after the call.
		/// </summary>
		List<Meldara.Core.Model.Job> GetLoggedUserJobs(int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		int CreateJobArquivoDigitalGeracao(int idArquivoDigital, List<MArquivoDigitalParametro> parametros, List<ArquivoDigitalRegistro> registros, string nomeTarefa, string nomePadraoArquivo, ArquivoDigitalTipoGeracaoDocumento tipoGeracao, ArquivoDigitalTipoGeracaoArquivo tipoArquivo);
		/// <summary>
		/// The SPED dates and the two output values are nullable and may be passed as null;
		/// considerarSaidaSped must always be given.
		/// </summary>
		int CreateJobApuracaoCIAP(int idCompanhia, int idEstabelecimentoFiscal, DateTime periodo, DateTime? dataInicioSped, DateTime? dataFimSped, decimal? valorSaidaTributada, decimal? valorSaida, bool considerarSaidaSped);
		int CreateJobApuracaoGPS(int idCompanhia, int codigoPagamento, DateTime periodo);
		int CreateJobApuracaoImposto(int idCompanhia, int idEstabelecimentoFiscal, DateTime periodo, string nomeTarefa);
		int CreateJobApuracaoPISCOFINS(int idCompanhia, DateTime periodo);
		int CreateJobApuracaoReceitaPISCOFINS(int idCompanhia, DateTime periodo);
		int CreateJobAuditoria(int idCompanhia, int idEstabelecimentoFiscal, DateTime dataInicial, DateTime dataFinal, string nomeProcedure, string nomeTarefa);
		int CreateJobCalculoSaldoContabil(int idCompanhia, int idEstabelecimentoFiscal, string ano);
		int CreateJobImportacaoFCI(int idFCI, string conteudoArquivo);
		int CreateJobImportacaoXmlAutomatica(int idImportacao);
		int CreateJobImportacaoXmlManual(int? idCompanhia, int? idEstabelecimentoFiscal, AcoesImportacao acaoImportacao);
		int CreateJobEncerramentoPeriodo(int idEncerramentoPeriodo, int idCompanhia, int idEstabelecimentoFiscal, int idPlanoConta, int? idCentroCusto, string periodo);
		int CreateJobLimpezaCiap(int idCompanhia, int idEstabelecimentoFiscal, DateTime periodo);
		/// <summary>
		/// In these three cleanup methods the establishment ID may be null, while
		/// CreateJobLimpezaCiap and CreateJobLimpezaEncerramentoPeriodo require one.
		/// </summary>
		int CreateJobLimpezaCuponsFiscais(int idCompanhia, int? idEstabelecimentoFiscal, DateTime dataInicial, DateTime dataFinal);
		int CreateJobLimpezaDadosContabeis(int idCompanhia, int? idEstabelecimentoFiscal, DateTime dataInicial, DateTime dataFinal);
		int CreateJobLimpezaDadosFiscais(int idCompanhia, int? idEstabelecimentoFiscal, DateTime dataInicial, DateTime dataFinal, JobTipoDocumento jobTipoDocumento);
		int CreateJobLimpezaEncerramentoPeriodo(int idCompanhia, int idEstabelecimentoFiscal, string periodo);
	}
}
