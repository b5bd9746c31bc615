/*
 * Adds two kinds of operations to the domain service. Fifteen invoke operations return a count
 * that is the constant 1, whatever search text arrives. Update, Insert and Delete operations for
 * ten entity types have bodies that consist only of an authorization gate. Each gate builds that
 * method's Auto authorization attribute and calls Authorize with the service itself. It throws
 * DomainException on any result other than Allowed, and otherwise sets IsSecure. Because IsSecure
 * belongs to the whole instance, the first gate that passes switches off every later gate of any
 * entity type on that instance.
 */
using System.Data.Linq;
using Beltaro.MID6601.EDM;
using System.Data.Objects;


using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidMonitorDS;
using Beltaro.MID6601.BO;


namespace Beltaro.MID6601.BO.MidMonitorDS
{
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
		/// <summary>
		/// HasSideEffects set to true makes the RIA Services client send this invoke as a POST
		/// rather than a GET.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetTokensExpirarCounting(System.String serializedEntitySearch)
		{
			// serializedEntitySearch is never read, so any search text, null or empty included,
			// gives 1.
			return 1;
		}

		/// <summary>
		/// Same shape as the other counting operations: an invoke with side effects that takes one
		/// serialized search string.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetFiliaisSemCertificadoCounting(System.String serializedEntitySearch)
		{
			// The result does not depend on the input; a client paging with this count sees a
			// single item in every case.
			return 1;
		}

		/// <summary>
		/// Counting invoke for the FiliaisSemToken search; no query is run here.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetFiliaisSemTokenCounting(System.String serializedEntitySearch)
		{
			// Constant result: the parameter is ignored.
			return 1;
		}

		/// <summary>
		/// Counting invoke paired by name with the TempoMedioAutorizacaoUF entity operations
		/// further down.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetTempoMedioAutorizacaoUFCounting(System.String serializedEntitySearch)
		{
			// Returns 1 for every call.
			return 1;
		}

		/// <summary>
		/// Counting invoke for the ContingenciaOFFLine search.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetContingenciaOFFLineCounting(System.String serializedEntitySearch)
		{
			// The search string is never parsed, so a malformed value raises no error here.
			return 1;
		}

		/// <summary>
		/// Counting invoke for ClientesContingencia; the body touches neither the object context
		/// nor the search.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetClientesContingenciaCounting(System.String serializedEntitySearch)
		{
			// Fixed value of 1.
			return 1;
		}

		/// <summary>
		/// Counting invoke for ErrosPorProcesso.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetErrosPorProcessoCounting(System.String serializedEntitySearch)
		{
			// Returns 1 whatever the input.
			return 1;
		}

		/// <summary>
		/// Counting invoke for Rejeicoes; no Update, Insert or Delete operations for this name
		/// appear alongside it.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetRejeicoesCounting(System.String serializedEntitySearch)
		{
			// Constant result independent of the search.
			return 1;
		}

		/// <summary>
		/// Counting invoke for Servidores, again with no matching entity operations in this class
		/// part.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetServidoresCounting(System.String serializedEntitySearch)
		{
			// Returns 1.
			return 1;
		}
		 
		/// <summary>
		/// Counting invoke for StatusProdutoEmissor.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetStatusProdutoEmissorCounting(System.String serializedEntitySearch)
		{
			// The argument is unused, so a null value causes no exception.
			return 1;
		}

		/// <summary>
		/// Counting invoke for Produto.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetProdutoCounting(System.String serializedEntitySearch)
		{
			// Constant 1.
			return 1;
		}

		/// <summary>
		/// Counting invoke for UltimaConexaoEmissor.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetUltimaConexaoEmissorCounting(System.String serializedEntitySearch)
		{
			// Returns 1 regardless of input.
			return 1;
		}

		/// <summary>
		/// Counting invoke for SituacaoClientProduto.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetSituacaoClientProdutoCounting(System.String serializedEntitySearch)
		{
			// Fixed count.
			return 1;
		}

		/// <summary>
		/// Counting invoke for Emissores.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetEmissoresCounting(System.String serializedEntitySearch)
		{
			// Returns 1.
			return 1;
		}

		/// <summary>
		/// Counting invoke for QtdeProdOffDpec, the last of the fifteen.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetQtdeProdOffDpecCounting(System.String serializedEntitySearch)
		{
			// Same constant as every other counting operation above.
			return 1;
		}

        #region - MidMonitor - 

		/// <summary>
		/// Update marks this as the change-set update operation for MidMonitor. The Auto attribute
		/// listed here is the same type the body instantiates for its manual check.
		/// </summary>
		[Update]
		[MidMonitorUpdateCustomAuthorization]
		[MidMonitorUpdateCustomAuthorizationAuto]
		public void UpdateMidMonitor(MidMonitor entity)
		{
			// The gate opens only while IsSecure is false and the call cannot be tied to a current
			// operation named UpdateMidMonitor. Any of these opens it: a null
			// AuthorizationContext, a null ServiceContext, a null Operation, or a different
			// operation name. Example: with IsSecure false and Operation.Name equal to
			// "InsertMidMonitor", the name test fails to match and the check runs.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidMonitor"))
			{
				// A new attribute instance is made on every call, and Authorize receives the
				// domain service itself rather than a principal.
				var result = new MidMonitorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Every result other than Allowed counts as a denial.
				if (result != AuthorizationResult.Allowed)
				{
					// Throwing here leaves IsSecure false, so the next call on this instance runs
					// its gate again.
					throw new DomainException(result.ErrorMessage);
				}

				// Once set, the flag makes every later gate on this instance skip its check, for
				// any entity and any of update, insert or delete. Example: after this passes,
				// DeleteTokensExpirar on the same instance does no check.
				IsSecure = true;
			}
		}

		[Insert]
		[MidMonitorInsertCustomAuthorization]
		[MidMonitorInsertCustomAuthorizationAuto]
		public void InsertMidMonitor(MidMonitor entity)
		{
			// Same gate, matched against the name InsertMidMonitor; when that is the current
			// operation name, the manual check is skipped even with IsSecure false.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidMonitor"))
			{
				// Uses the Insert variant of the MidMonitor Auto attribute, so an insert can be
				// refused where an update is allowed.
				var result = new MidMonitorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				// Marks the instance as checked after a successful insert authorization.
				IsSecure = true;
			}
		}

		[Delete]
		[MidMonitorDeleteCustomAuthorization]
		[MidMonitorDeleteCustomAuthorizationAuto]
		public void DeleteMidMonitor(MidMonitor entity)
		{
			// The comparison string must equal the method name exactly; renaming the method
			// without changing the literal would make the gate run on every call.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidMonitor"))
			{
				// Delete variant of the MidMonitor authorization.
				var result = new MidMonitorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					// The denial message from the authorization result is passed to the client
					// inside DomainException.
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - QtdeNotasPorStatus - 

		/// <summary>
		/// Update operation for QtdeNotasPorStatus; the body reads nothing from entity.
		/// </summary>
		[Update]
		[QtdeNotasPorStatusUpdateCustomAuthorization]
		[QtdeNotasPorStatusUpdateCustomAuthorizationAuto]
		public void UpdateQtdeNotasPorStatus(QtdeNotasPorStatus entity)
		{
			// Gate keyed to "UpdateQtdeNotasPorStatus". Example: a null ServiceContext with
			// IsSecure false opens it, and the null test stops evaluation before Operation is
			// read.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateQtdeNotasPorStatus"))
			{
				// Authorization specific to updating QtdeNotasPorStatus.
				var result = new QtdeNotasPorStatusUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				// Skipped when the authorization throws.
				IsSecure = true;
			}
		}

		[Insert]
		[QtdeNotasPorStatusInsertCustomAuthorization]
		[QtdeNotasPorStatusInsertCustomAuthorizationAuto]
		public void InsertQtdeNotasPorStatus(QtdeNotasPorStatus entity)
		{
			// Same skip rule as the update gate, keyed to the insert name.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertQtdeNotasPorStatus"))
			{
				var result = new QtdeNotasPorStatusInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				// Later operations on this instance now bypass their own checks.
				IsSecure = true;
			}
		}

		[Delete]
		[QtdeNotasPorStatusDeleteCustomAuthorization]
		[QtdeNotasPorStatusDeleteCustomAuthorizationAuto]
		public void DeleteQtdeNotasPorStatus(QtdeNotasPorStatus entity)
		{
			// Delete gate for QtdeNotasPorStatus.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteQtdeNotasPorStatus"))
			{
				var result = new QtdeNotasPorStatusDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					// Denial aborts the delete before anything else runs.
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - CertificadosExpirar - 

		/// <summary>
		/// Update operation for CertificadosExpirar, with its own pair of authorization attributes.
		/// </summary>
		[Update]
		[CertificadosExpirarUpdateCustomAuthorization]
		[CertificadosExpirarUpdateCustomAuthorizationAuto]
		public void UpdateCertificadosExpirar(CertificadosExpirar entity)
		{
			// The ordering of the null tests matters: ServiceContext and Operation are checked
			// before Operation.Name is read, which avoids a NullReferenceException.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateCertificadosExpirar"))
			{
				// CertificadosExpirar update authorization.
				var result = new CertificadosExpirarUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Insert]
		[CertificadosExpirarInsertCustomAuthorization]
		[CertificadosExpirarInsertCustomAuthorizationAuto]
		public void InsertCertificadosExpirar(CertificadosExpirar entity)
		{
			// Insert gate keyed to "InsertCertificadosExpirar".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertCertificadosExpirar"))
			{
				var result = new CertificadosExpirarInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				// Flag set only on the Allowed path.
				IsSecure = true;
			}
		}

		[Delete]
		[CertificadosExpirarDeleteCustomAuthorization]
		[CertificadosExpirarDeleteCustomAuthorizationAuto]
		public void DeleteCertificadosExpirar(CertificadosExpirar entity)
		{
			// Delete gate keyed to "DeleteCertificadosExpirar".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteCertificadosExpirar"))
			{
				var result = new CertificadosExpirarDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - TokensExpirar - 

		/// <summary>
		/// Update operation for TokensExpirar; a counting invoke for the same name sits near the
		/// top.
		/// </summary>
		[Update]
		[TokensExpirarUpdateCustomAuthorization]
		[TokensExpirarUpdateCustomAuthorizationAuto]
		public void UpdateTokensExpirar(TokensExpirar entity)
		{
			// Gate keyed to "UpdateTokensExpirar".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTokensExpirar"))
			{
				var result = new TokensExpirarUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				// The instance is marked as checked.
				IsSecure = true;
			}
		}

		[Insert]
		[TokensExpirarInsertCustomAuthorization]
		[TokensExpirarInsertCustomAuthorizationAuto]
		public void InsertTokensExpirar(TokensExpirar entity)
		{
			// Insert gate for TokensExpirar.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTokensExpirar"))
			{
				var result = new TokensExpirarInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Delete]
		[TokensExpirarDeleteCustomAuthorization]
		[TokensExpirarDeleteCustomAuthorizationAuto]
		public void DeleteTokensExpirar(TokensExpirar entity)
		{
			// Delete gate for TokensExpirar.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTokensExpirar"))
			{
				var result = new TokensExpirarDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					// The raised DomainException ends the delete.
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - FiliaisSemCertificado - 

		/// <summary>
		/// Update operation for FiliaisSemCertificado.
		/// </summary>
		[Update]
		[FiliaisSemCertificadoUpdateCustomAuthorization]
		[FiliaisSemCertificadoUpdateCustomAuthorizationAuto]
		public void UpdateFiliaisSemCertificado(FiliaisSemCertificado entity)
		{
			// Gate keyed to "UpdateFiliaisSemCertificado".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFiliaisSemCertificado"))
			{
				var result = new FiliaisSemCertificadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Insert]
		[FiliaisSemCertificadoInsertCustomAuthorization]
		[FiliaisSemCertificadoInsertCustomAuthorizationAuto]
		public void InsertFiliaisSemCertificado(FiliaisSemCertificado entity)
		{
			// Insert gate for FiliaisSemCertificado.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFiliaisSemCertificado"))
			{
				var result = new FiliaisSemCertificadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Delete]
		[FiliaisSemCertificadoDeleteCustomAuthorization]
		[FiliaisSemCertificadoDeleteCustomAuthorizationAuto]
		public void DeleteFiliaisSemCertificado(FiliaisSemCertificado entity)
		{
			// Delete gate for FiliaisSemCertificado.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFiliaisSemCertificado"))
			{
				var result = new FiliaisSemCertificadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - FiliaisSemToken - 

		/// <summary>
		/// Update operation for FiliaisSemToken.
		/// </summary>
		[Update]
		[FiliaisSemTokenUpdateCustomAuthorization]
		[FiliaisSemTokenUpdateCustomAuthorizationAuto]
		public void UpdateFiliaisSemToken(FiliaisSemToken entity)
		{
			// Gate keyed to "UpdateFiliaisSemToken". Example: if an earlier operation already set
			// IsSecure, the whole condition is false and nothing runs.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFiliaisSemToken"))
			{
				var result = new FiliaisSemTokenUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Insert]
		[FiliaisSemTokenInsertCustomAuthorization]
		[FiliaisSemTokenInsertCustomAuthorizationAuto]
		public void InsertFiliaisSemToken(FiliaisSemToken entity)
		{
			// Insert gate for FiliaisSemToken.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFiliaisSemToken"))
			{
				var result = new FiliaisSemTokenInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Delete]
		[FiliaisSemTokenDeleteCustomAuthorization]
		[FiliaisSemTokenDeleteCustomAuthorizationAuto]
		public void DeleteFiliaisSemToken(FiliaisSemToken entity)
		{
			// Delete gate for FiliaisSemToken.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFiliaisSemToken"))
			{
				var result = new FiliaisSemTokenDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - TempoMedioAutorizacaoUF - 

		/// <summary>
		/// Update operation for TempoMedioAutorizacaoUF.
		/// </summary>
		[Update]
		[TempoMedioAutorizacaoUFUpdateCustomAuthorization]
		[TempoMedioAutorizacaoUFUpdateCustomAuthorizationAuto]
		public void UpdateTempoMedioAutorizacaoUF(TempoMedioAutorizacaoUF entity)
		{
			// Gate keyed to "UpdateTempoMedioAutorizacaoUF".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTempoMedioAutorizacaoUF"))
			{
				var result = new TempoMedioAutorizacaoUFUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Insert]
		[TempoMedioAutorizacaoUFInsertCustomAuthorization]
		[TempoMedioAutorizacaoUFInsertCustomAuthorizationAuto]
		public void InsertTempoMedioAutorizacaoUF(TempoMedioAutorizacaoUF entity)
		{
			// Insert gate for TempoMedioAutorizacaoUF.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTempoMedioAutorizacaoUF"))
			{
				var result = new TempoMedioAutorizacaoUFInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Delete]
		[TempoMedioAutorizacaoUFDeleteCustomAuthorization]
		[TempoMedioAutorizacaoUFDeleteCustomAuthorizationAuto]
		public void DeleteTempoMedioAutorizacaoUF(TempoMedioAutorizacaoUF entity)
		{
			// Delete gate for TempoMedioAutorizacaoUF.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTempoMedioAutorizacaoUF"))
			{
				var result = new TempoMedioAutorizacaoUFDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - ContingenciaOFFLine - 

		/// <summary>
		/// Update operation for ContingenciaOFFLine.
		/// </summary>
		[Update]
		[ContingenciaOFFLineUpdateCustomAuthorization]
		[ContingenciaOFFLineUpdateCustomAuthorizationAuto]
		public void UpdateContingenciaOFFLine(ContingenciaOFFLine entity)
		{
			// Gate keyed to "UpdateContingenciaOFFLine".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateContingenciaOFFLine"))
			{
				var result = new ContingenciaOFFLineUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Insert]
		[ContingenciaOFFLineInsertCustomAuthorization]
		[ContingenciaOFFLineInsertCustomAuthorizationAuto]
		public void InsertContingenciaOFFLine(ContingenciaOFFLine entity)
		{
			// Insert gate for ContingenciaOFFLine.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertContingenciaOFFLine"))
			{
				var result = new ContingenciaOFFLineInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Delete]
		[ContingenciaOFFLineDeleteCustomAuthorization]
		[ContingenciaOFFLineDeleteCustomAuthorizationAuto]
		public void DeleteContingenciaOFFLine(ContingenciaOFFLine entity)
		{
			// Delete gate for ContingenciaOFFLine.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteContingenciaOFFLine"))
			{
				var result = new ContingenciaOFFLineDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - ClientesContingencia - 

		/// <summary>
		/// Update operation for ClientesContingencia.
		/// </summary>
		[Update]
		[ClientesContingenciaUpdateCustomAuthorization]
		[ClientesContingenciaUpdateCustomAuthorizationAuto]
		public void UpdateClientesContingencia(ClientesContingencia entity)
		{
			// Gate keyed to "UpdateClientesContingencia".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateClientesContingencia"))
			{
				var result = new ClientesContingenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Insert]
		[ClientesContingenciaInsertCustomAuthorization]
		[ClientesContingenciaInsertCustomAuthorizationAuto]
		public void InsertClientesContingencia(ClientesContingencia entity)
		{
			// Insert gate for ClientesContingencia.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertClientesContingencia"))
			{
				var result = new ClientesContingenciaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Delete]
		[ClientesContingenciaDeleteCustomAuthorization]
		[ClientesContingenciaDeleteCustomAuthorizationAuto]
		public void DeleteClientesContingencia(ClientesContingencia entity)
		{
			// Delete gate for ClientesContingencia.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteClientesContingencia"))
			{
				var result = new ClientesContingenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}
		#endregion

		#region - ErrosPorProcesso - 

		/// <summary>
		/// Update operation for ErrosPorProcesso, the last entity type in this class part.
		/// </summary>
		[Update]
		[ErrosPorProcessoUpdateCustomAuthorization]
		[ErrosPorProcessoUpdateCustomAuthorizationAuto]
		public void UpdateErrosPorProcesso(ErrosPorProcesso entity)
		{
			// Gate keyed to "UpdateErrosPorProcesso".
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateErrosPorProcesso"))
			{
				var result = new ErrosPorProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Insert]
		[ErrosPorProcessoInsertCustomAuthorization]
		[ErrosPorProcessoInsertCustomAuthorizationAuto]
		public void InsertErrosPorProcesso(ErrosPorProcesso entity)
		{
			// Insert gate for ErrosPorProcesso.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertErrosPorProcesso"))
			{
				var result = new ErrosPorProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				IsSecure = true;
			}
		}

		[Delete]
		[ErrosPorProcessoDeleteCustomAuthorization]
		[ErrosPorProcessoDeleteCustomAuthorizationAuto]
		public void DeleteErrosPorProcesso(ErrosPorProcesso entity)
		{
			// Delete gate for ErrosPorProcesso.
			if (IsSecure == false &&
				(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteErrosPorProcesso"))
			{
				var result = new ErrosPorProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				// After this, the instance skips the gates of all thirty entity operations in this
				// class part.
				IsSecure = true;
			}
		}

		#endregion

    }
}
