/*
 * Stores and reads solution records with their IP addresses. HandleSolucaoData validates the
 * incoming data, then either updates the existing MID_SOLUCAO row with the same IdOrigem or
 * inserts a new one, and commits within a single scope. RetrieveSolucaoData runs a stored query
 * bounded by a result-set version and a row limit. It merges repeated rows per solution id into
 * one DadosSolucao whose IP list gathers every distinct address.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Solucao;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
	public sealed class IntegracaoSolucaoRules
	{
		const string PDEIdParameterName = "PDE_ID";
		const string ConsultaDadosSolucaoSP = "LX_MID.MID_CONSULTA_DADOS_SOLUCAO";

		ILogger _logger;
		void Updatesolucao(IDBScope scope, MID_SOLUCAO solucaoRecord, DadosSolucao solucaoData)
		{
			MID_SOLUCAO_IP solucaoIP;
			solucaoRecord.SOLUCAO = solucaoData.Desc;
			solucaoRecord.VERTICAL = solucaoData.Vertical;
			solucaoRecord.EMAIL = solucaoData.Email;
			solucaoRecord.UID_USUARIO = solucaoData.UIdUsuario;
			scope.ObjectContextAs<MID6601>().MID_SOLUCAO_IP.DeleteAtOnce(x => new MID_SOLUCAO_IP
			{
				ID_SOLUCAO = (byte)solucaoData.IdOrigem
			});

			if (solucaoData.IPs != null)
			{
				foreach (var item in solucaoData.IPs)
				{
					// Masking with int.MaxValue clears the sign bit of the GUID hash, so the
					// generated ID_IP is never negative.
					solucaoIP = new MID_SOLUCAO_IP()
					{
						ID_IP = Guid.NewGuid().GetHashCode() & int.MaxValue,
						ID_SOLUCAO = (byte)solucaoData.IdOrigem,
						ENDERECO_IP = item
					};
					solucaoRecord.MID_SOLUCAO_IP.Add(solucaoIP);
				}
			}
		}
		void AddSolucao(IDBScope scope, DadosSolucao solucaoData)
		{
			var ctx = scope.ObjectContextAs<MID6601>();

			ctx.MID_SOLUCAO.InsertAtOnce(x => new MID_SOLUCAO
			{
				ID_SOLUCAO = (byte)solucaoData.IdOrigem,
				SOLUCAO = solucaoData.Desc,
				VERTICAL = solucaoData.Vertical,
				EMAIL = solucaoData.Email,
				UID_USUARIO = solucaoData.UIdUsuario
			}, true);

			if (solucaoData.IPs != null)
			{
				foreach (var item in solucaoData.IPs)
				{
					ctx.MID_SOLUCAO_IP.InsertAtOnce(x => new MID_SOLUCAO_IP
					{
						ID_IP = ctx.MID_SOLUCAO_IP.GetPKNextValue(i => i.ID_IP),
						ID_SOLUCAO = (byte)solucaoData.IdOrigem,
						ENDERECO_IP = item
					});
				}
			}
		}
		/// <summary>
		/// Falls back to 10 unless a positive limit is given: a null or 0 QtdMaxRegistros yields
		/// 10, while 25 yields 25.
		/// </summary>
		int DefineResultSetfRecordsCount(SolucaoQuery qry)
		{
			int resultSetfRecordsCount = 10;
			if (qry.QtdMaxRegistros != null && qry.QtdMaxRegistros > 0)
			{
				resultSetfRecordsCount = qry.QtdMaxRegistros.Value;
			}
			return resultSetfRecordsCount;
		}

		public IntegracaoSolucaoRules() : this(null) { }

		public IntegracaoSolucaoRules(ILogger logger)
		{
			_logger = logger ?? new NullLogger();
		}

		public IntegracaoResponse HandleSolucaoData(DadosSolucao solucaoData)
		{
			// Validation runs before any scope is opened, so rejected data never touches the
			// database.
			IntegracaoSolucaoValidator.Validate(solucaoData);
			using (var scope = DBScope.Begin<MID6601>(System.Data.IsolationLevel.ReadUncommitted))
			{
				var ctx = scope.ObjectContextAs<MID6601>();
				var solucaoRecord = ctx.MID_SOLUCAO.FirstOrDefault(s => s.ID_SOLUCAO == solucaoData.IdOrigem);

				// The lookup by IdOrigem decides the path: an existing row is changed in place,
				// and otherwise a new solution with its IPs is inserted.
				if (solucaoRecord != null)
				{
					Updatesolucao(scope, solucaoRecord, solucaoData);
				}
				else
				{
					AddSolucao(scope, solucaoData);
				}

				try
				{
					scope.Commit();
				}
				catch (Exception ex)
				{
					// Commit failures are handed to the helper instead of escaping raw, so callers
					// see them through the domain-exception path.
					DomainExceptionHelper.HandlePersistenceFailureAsDomainException(ex);
				}
			}

			return new IntegracaoResponse();
		}


		public IntegracaoResponse<DadosSolucao> RetrieveSolucaoData(SolucaoQuery query)
		{
			// A blank or whitespace ResultSetVersion is rejected before any query runs.
			if (string.IsNullOrWhiteSpace(query.ResultSetVersion))
			{
				throw new DomainException("Última versão de dados não foi informada");
			}

			DadosSolucao solucaoDataResult = null;
			Dictionary<int, DadosSolucao> proposalsByMm = new Dictionary<int, DadosSolucao>();

			using (var scope = DBScope.Begin<MID6601>(System.Data.IsolationLevel.ReadCommitted))
			{
				// Looked up once per call with the machine name, then stamped as IdPDE on every
				// returned solution.
				var pdeId = scope.ObjectContextAs<MID6601>().MIDParameterAs(
					PDEIdParameterName,
					Environment.MachineName);

				var resultSetfRecordsCount = DefineResultSetfRecordsCount(query);

				using (var dbReader = scope.ObjectContextAs<MID6601>().FromStoredQuery(
					ConsultaDadosSolucaoSP,
					new { query.ResultSetVersion },
					new { resultSetfRecordsCount }))
				{
					while (dbReader.Read())
					{
						// Rows are keyed by solution id because one solution can come back on
						// several rows, one per IP address.
						int solucaoDataId = dbReader.GetValueAs<int>(DbReaderColumn.IdNameFrom<DadosSolucao>());

						// Only the first row for an id creates and fills the object; later rows
						// for that id only add their address to the same instance.
						if (!proposalsByMm.TryGetValue(solucaoDataId, out solucaoDataResult))
						{
							solucaoDataResult = new DadosSolucao()
							{
								IdOrigem = solucaoDataId,
								IdPDE = pdeId
							};

							dbReader.FillObject(solucaoDataResult, DbReaderColumn.PrefixNameFrom<DadosSolucao>());
							proposalsByMm.Add(solucaoDataId, solucaoDataResult);
						}
						string enderecoIP = dbReader.GetValueAs<string>(DbReaderColumn.NameFrom<DadosSolucao>("EnderecoIP"));
						if (!string.IsNullOrEmpty(enderecoIP))
						{
							// The comparison ignores case, so "ABC" and "abc" count as the same
							// address and are kept once.
							if (!solucaoDataResult.IPs.Any(ip => string.Compare(ip, enderecoIP, true) == 0))
							{
								solucaoDataResult.IPs.Add(enderecoIP);
							}
						}
					}
				}
			}

			return new IntegracaoResponse<DadosSolucao>(proposalsByMm.Values);
		}
	}
}
