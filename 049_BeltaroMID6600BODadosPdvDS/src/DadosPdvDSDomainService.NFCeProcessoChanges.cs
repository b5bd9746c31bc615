/*
 * Guards the update, insert and delete operations for a set of NFCe processing entities in this
 * domain service; each method body runs only an authorization check and then returns. Each method
 * is marked with an operation attribute and two authorization attributes. When IsSecure is false
 * and the current context cannot show that this very method is the operation being served, the
 * method builds its own "Auto" authorization attribute and calls Authorize with this service. Any
 * result other than Allowed becomes a DomainException carrying the result's ErrorMessage. The
 * state involved is the service's IsSecure flag, AuthorizationContext and ServiceContext; the
 * entity argument plays no part in the check.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Runtime.CompilerServices;


    public partial class DadosPdvDSDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext {

		/// <summary>
		/// Update operation for RetornoPadrao; every method below repeats this guard, changing only
		/// the entity type, the Auto attribute class and the operation name string.
		/// </summary>
		[Update]
		[RetornoPadraoUpdateCustomAuthorization]
		[RetornoPadraoUpdateCustomAuthorizationAuto]
		public void UpdateRetornoPadrao(RetornoPadrao entity)
		{
			// The check runs when IsSecure is false and any of these holds: a null
			// AuthorizationContext, a null ServiceContext, a null Operation, or an Operation.Name
			// other than "UpdateRetornoPadrao". The || chain short-circuits left to right, so
			// Operation.Name is read only after ServiceContext and Operation are known to be
			// non-null.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateRetornoPadrao"))
			{
				// A new attribute instance is created on every call and receives this service as
				// the argument to Authorize.
				var _result = new RetornoPadraoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than AuthorizationResult.Allowed stops the method before it
				// returns normally.
				if (_result != AuthorizationResult.Allowed)
				{
					// The caller sees the text that the authorization result supplies as
					// ErrorMessage, wrapped in a DomainException.
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Example: if InsertRetornoPadrao is called while the UpdateRetornoPadrao operation is
		/// being served, Operation.Name is "UpdateRetornoPadrao", which differs from
		/// "InsertRetornoPadrao", so the insert Auto attribute is evaluated here.
		/// </summary>
		[Insert]
		[RetornoPadraoInsertCustomAuthorization]
		[RetornoPadraoInsertCustomAuthorizationAuto]
		public void InsertRetornoPadrao(RetornoPadrao entity)
		{
			// The literal must match the method name exactly, because != on strings is an ordinal,
			// case-sensitive comparison. If the method is renamed but the literal is not, the
			// check also runs when this method is itself the operation being served.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertRetornoPadrao"))
			{
				// Only the Auto attribute is constructed and evaluated here; the
				// RetornoPadraoInsertCustomAuthorization attribute declared on the method is not
				// called from this body.
				var _result = new RetornoPadraoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for RetornoPadrao, guarded in the same way as the update and insert
		/// methods above.
		/// </summary>
		[Delete]
		[RetornoPadraoDeleteCustomAuthorization]
		[RetornoPadraoDeleteCustomAuthorizationAuto]
		public void DeleteRetornoPadrao(RetornoPadrao entity)
		{
			// With a null AuthorizationContext the check runs even when Operation.Name is
			// "DeleteRetornoPadrao", because that null test comes before the name comparison in
			// the || chain.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteRetornoPadrao"))
			{
				var _result = new RetornoPadraoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					// Throwing here is the only way this method signals a refusal; it has no
					// return value.
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for DadosInutilizacao.
		/// </summary>
		[Update]
		[DadosInutilizacaoUpdateCustomAuthorization]
		[DadosInutilizacaoUpdateCustomAuthorizationAuto]
		public void UpdateDadosInutilizacao(DadosInutilizacao entity)
		{
			// If a caller has set IsSecure, this check is skipped entirely.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosInutilizacao"))
			{
				// The Auto attribute class matches both the entity type and the kind of change, so
				// update, insert and delete can each be refused independently.
				var _result = new DadosInutilizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for DadosInutilizacao.
		/// </summary>
		[Insert]
		[DadosInutilizacaoInsertCustomAuthorization]
		[DadosInutilizacaoInsertCustomAuthorizationAuto]
		public void InsertDadosInutilizacao(DadosInutilizacao entity)
		{
			// When ServiceContext is null, for example if this method is called outside a served
			// operation, the name comparison is skipped and the check always runs unless IsSecure
			// is true.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosInutilizacao"))
			{
				var _result = new DadosInutilizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for DadosInutilizacao.
		/// </summary>
		[Delete]
		[DadosInutilizacaoDeleteCustomAuthorization]
		[DadosInutilizacaoDeleteCustomAuthorizationAuto]
		public void DeleteDadosInutilizacao(DadosInutilizacao entity)
		{
			// The name compared here is "DeleteDadosInutilizacao"; any other served operation that
			// calls this method, including UpdateDadosInutilizacao, triggers the explicit check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosInutilizacao"))
			{
				var _result = new DadosInutilizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for DadosEvento.
		/// </summary>
		[Update]
		[DadosEventoUpdateCustomAuthorization]
		[DadosEventoUpdateCustomAuthorizationAuto]
		public void UpdateDadosEvento(DadosEvento entity)
		{
			// Same condition as above, with "UpdateDadosEvento" as the name that suppresses the
			// explicit check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosEvento"))
			{
				var _result = new DadosEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for DadosEvento.
		/// </summary>
		[Insert]
		[DadosEventoInsertCustomAuthorization]
		[DadosEventoInsertCustomAuthorizationAuto]
		public void InsertDadosEvento(DadosEvento entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosEvento"))
			{
				// The result is kept in a local variable only so that its ErrorMessage can be
				// passed on if it is not Allowed.
				var _result = new DadosEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for DadosEvento.
		/// </summary>
		[Delete]
		[DadosEventoDeleteCustomAuthorization]
		[DadosEventoDeleteCustomAuthorizationAuto]
		public void DeleteDadosEvento(DadosEvento entity)
		{
			// When IsSecure is true, the whole condition is false and the method returns
			// immediately with no authorization call.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosEvento"))
			{
				var _result = new DadosEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for DadosConsulta.
		/// </summary>
		[Update]
		[DadosConsultaUpdateCustomAuthorization]
		[DadosConsultaUpdateCustomAuthorizationAuto]
		public void UpdateDadosConsulta(DadosConsulta entity)
		{
			// Example: if this is the served operation and both contexts are present, the
			// comparison of "UpdateDadosConsulta" with "UpdateDadosConsulta" is false, so the
			// method returns without constructing the attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosConsulta"))
			{
				var _result = new DadosConsultaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for DadosConsulta.
		/// </summary>
		[Insert]
		[DadosConsultaInsertCustomAuthorization]
		[DadosConsultaInsertCustomAuthorizationAuto]
		public void InsertDadosConsulta(DadosConsulta entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosConsulta"))
			{
				var _result = new DadosConsultaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for DadosConsulta.
		/// </summary>
		[Delete]
		[DadosConsultaDeleteCustomAuthorization]
		[DadosConsultaDeleteCustomAuthorizationAuto]
		public void DeleteDadosConsulta(DadosConsulta entity)
		{
			// Operation.Name is compared as a plain string, so an operation whose name differs
			// only in letter case still counts as a different operation.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosConsulta"))
			{
				var _result = new DadosConsultaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for DadosTipoEnvio.
		/// </summary>
		[Update]
		[DadosTipoEnvioUpdateCustomAuthorization]
		[DadosTipoEnvioUpdateCustomAuthorizationAuto]
		public void UpdateDadosTipoEnvio(DadosTipoEnvio entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosTipoEnvio"))
			{
				// The Auto attribute is evaluated afresh on each call; no authorization result is
				// cached between calls.
				var _result = new DadosTipoEnvioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for DadosTipoEnvio.
		/// </summary>
		[Insert]
		[DadosTipoEnvioInsertCustomAuthorization]
		[DadosTipoEnvioInsertCustomAuthorizationAuto]
		public void InsertDadosTipoEnvio(DadosTipoEnvio entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosTipoEnvio"))
			{
				var _result = new DadosTipoEnvioInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for DadosTipoEnvio.
		/// </summary>
		[Delete]
		[DadosTipoEnvioDeleteCustomAuthorization]
		[DadosTipoEnvioDeleteCustomAuthorizationAuto]
		public void DeleteDadosTipoEnvio(DadosTipoEnvio entity)
		{
			// The guard protects the operation only when this method is reached as a call from
			// some other operation's code; its result does not depend on the DadosTipoEnvio
			// argument.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosTipoEnvio"))
			{
				var _result = new DadosTipoEnvioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for CardNFCe.
		/// </summary>
		[Update]
		[CardNFCeUpdateCustomAuthorization]
		[CardNFCeUpdateCustomAuthorizationAuto]
		public void UpdateCardNFCe(CardNFCe entity)
		{
			// The name literal "UpdateCardNFCe" must be kept in step with the method name if
			// either one changes.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateCardNFCe"))
			{
				var _result = new CardNFCeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for CardNFCe.
		/// </summary>
		[Insert]
		[CardNFCeInsertCustomAuthorization]
		[CardNFCeInsertCustomAuthorizationAuto]
		public void InsertCardNFCe(CardNFCe entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertCardNFCe"))
			{
				var _result = new CardNFCeInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for CardNFCe.
		/// </summary>
		[Delete]
		[CardNFCeDeleteCustomAuthorization]
		[CardNFCeDeleteCustomAuthorizationAuto]
		public void DeleteCardNFCe(CardNFCe entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteCardNFCe"))
			{
				var _result = new CardNFCeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					// The DomainException stops the call, so any code written after this block
					// runs only for allowed or skipped checks.
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for DadosProcessar.
		/// </summary>
		[Update]
		[DadosProcessarUpdateCustomAuthorization]
		[DadosProcessarUpdateCustomAuthorizationAuto]
		public void UpdateDadosProcessar(DadosProcessar entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosProcessar"))
			{
				var _result = new DadosProcessarUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for DadosProcessar.
		/// </summary>
		[Insert]
		[DadosProcessarInsertCustomAuthorization]
		[DadosProcessarInsertCustomAuthorizationAuto]
		public void InsertDadosProcessar(DadosProcessar entity)
		{
			// Example: a call from inside the InsertNota operation has Operation.Name
			// "InsertNota", which is not "InsertDadosProcessar", so the DadosProcessar insert Auto
			// attribute decides here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosProcessar"))
			{
				var _result = new DadosProcessarInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for DadosProcessar.
		/// </summary>
		[Delete]
		[DadosProcessarDeleteCustomAuthorization]
		[DadosProcessarDeleteCustomAuthorizationAuto]
		public void DeleteDadosProcessar(DadosProcessar entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosProcessar"))
			{
				var _result = new DadosProcessarDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for Nota.
		/// </summary>
		[Update]
		[NotaUpdateCustomAuthorization]
		[NotaUpdateCustomAuthorizationAuto]
		public void UpdateNota(Nota entity)
		{
			// The short-circuit order also covers a null AuthorizationContext, so the check runs
			// whenever no authorization context is set.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateNota"))
			{
				var _result = new NotaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for Nota.
		/// </summary>
		[Insert]
		[NotaInsertCustomAuthorization]
		[NotaInsertCustomAuthorizationAuto]
		public void InsertNota(Nota entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertNota"))
			{
				var _result = new NotaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for Nota.
		/// </summary>
		[Delete]
		[NotaDeleteCustomAuthorization]
		[NotaDeleteCustomAuthorizationAuto]
		public void DeleteNota(Nota entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteNota"))
			{
				var _result = new NotaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for Processo.
		/// </summary>
		[Update]
		[ProcessoUpdateCustomAuthorization]
		[ProcessoUpdateCustomAuthorizationAuto]
		public void UpdateProcesso(Processo entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateProcesso"))
			{
				var _result = new ProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for Processo.
		/// </summary>
		[Insert]
		[ProcessoInsertCustomAuthorization]
		[ProcessoInsertCustomAuthorizationAuto]
		public void InsertProcesso(Processo entity)
		{
			// Same guard shape; only "InsertProcesso" as the served operation, with both contexts
			// present, skips the explicit check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertProcesso"))
			{
				var _result = new ProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for Processo.
		/// </summary>
		[Delete]
		[ProcessoDeleteCustomAuthorization]
		[ProcessoDeleteCustomAuthorizationAuto]
		public void DeleteProcesso(Processo entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProcesso"))
			{
				var _result = new ProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for ProcessoNotas, with a separate Auto attribute from the one used for
		/// Processo itself.
		/// </summary>
		[Update]
		[ProcessoNotasUpdateCustomAuthorization]
		[ProcessoNotasUpdateCustomAuthorizationAuto]
		public void UpdateProcessoNotas(ProcessoNotas entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateProcessoNotas"))
			{
				var _result = new ProcessoNotasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for ProcessoNotas.
		/// </summary>
		[Insert]
		[ProcessoNotasInsertCustomAuthorization]
		[ProcessoNotasInsertCustomAuthorizationAuto]
		public void InsertProcessoNotas(ProcessoNotas entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertProcessoNotas"))
			{
				var _result = new ProcessoNotasInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for ProcessoNotas.
		/// </summary>
		[Delete]
		[ProcessoNotasDeleteCustomAuthorization]
		[ProcessoNotasDeleteCustomAuthorizationAuto]
		public void DeleteProcessoNotas(ProcessoNotas entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProcessoNotas"))
			{
				var _result = new ProcessoNotasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for LogProcessoServidor.
		/// </summary>
		[Update]
		[LogProcessoServidorUpdateCustomAuthorization]
		[LogProcessoServidorUpdateCustomAuthorizationAuto]
		public void UpdateLogProcessoServidor(LogProcessoServidor entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLogProcessoServidor"))
			{
				var _result = new LogProcessoServidorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for LogProcessoServidor.
		/// </summary>
		[Insert]
		[LogProcessoServidorInsertCustomAuthorization]
		[LogProcessoServidorInsertCustomAuthorizationAuto]
		public void InsertLogProcessoServidor(LogProcessoServidor entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLogProcessoServidor"))
			{
				var _result = new LogProcessoServidorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Delete operation for LogProcessoServidor.
		/// </summary>
		[Delete]
		[LogProcessoServidorDeleteCustomAuthorization]
		[LogProcessoServidorDeleteCustomAuthorizationAuto]
		public void DeleteLogProcessoServidor(LogProcessoServidor entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLogProcessoServidor"))
			{
				var _result = new LogProcessoServidorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Update operation for ProcessoGeracaoLog.
		/// </summary>
		[Update]
		[ProcessoGeracaoLogUpdateCustomAuthorization]
		[ProcessoGeracaoLogUpdateCustomAuthorizationAuto]
		public void UpdateProcessoGeracaoLog(ProcessoGeracaoLog entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateProcessoGeracaoLog"))
			{
				var _result = new ProcessoGeracaoLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}

		/// <summary>
		/// Insert operation for ProcessoGeracaoLog; it uses the same guard as every method above.
		/// </summary>
		[Insert]
		[ProcessoGeracaoLogInsertCustomAuthorization]
		[ProcessoGeracaoLogInsertCustomAuthorizationAuto]
		public void InsertProcessoGeracaoLog(ProcessoGeracaoLog entity)
		{
			// As elsewhere, a refusal surfaces only as a DomainException. A call that is allowed,
			// or that is skipped because IsSecure is true or the served operation is
			// "InsertProcessoGeracaoLog", returns normally.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertProcessoGeracaoLog"))
			{
				var _result = new ProcessoGeracaoLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (_result != AuthorizationResult.Allowed)
				{
					throw new DomainException(_result.ErrorMessage);
				}
			}
		}
	}
}
