/*
 * Exposes string-filtered query operations on the domain service. Each public ByEntitySearch
 * method takes a serialized list of EntitySearch filters, and each GetJson variant forwards to its
 * matching method, differing only in being marked side-effect free. Before reading any filter, the
 * target method decides whether to authorize in code: when the current operation is not one of its
 * own two names, or the contexts needed to tell are absent, it builds that type's automatic
 * authorization attribute, calls Authorize on this service, and throws a DomainException on any
 * result but Allowed. A successful check sets the shared IsSecure flag, so later calls on the same
 * service instance skip the in-code check. Two Ignore-marked helpers turn an example entity into
 * the same serialized filter form and pass it to the matching NoAssociations method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
	public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
	{

		/// <summary>
		/// Ignore keeps this helper from being published as a domain operation, so only server code
		/// can call it.
		/// </summary>
		[Ignore]
		public IEnumerable<Emissores> GetEmissoresByExampleNoAssociations(Emissores entity)
		{
			// Builds the filter list from the example entity's values; which properties become
			// filters is decided by EntitySearch.ReadQueryFromEntityObject.
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serialized into the same string form that client callers send, so the example path
			// enters the NoAssociations query through its ordinary string parameter.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// The result is returned as is; no further filtering is done here.
			return this.GetEmissoresByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same example-to-filter path as the Emissores helper above, for QtdeProdOffDpec, and
		/// likewise hidden from clients by Ignore.
		/// </summary>
		[Ignore]
		public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpecByExampleNoAssociations(QtdeProdOffDpec entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// The filter list is serialized first because
			// GetQtdeProdOffDpecByEntitySearchNoAssociations takes only the string form.
			return this.GetQtdeProdOffDpecByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// HasSideEffects = false marks this variant as side-effect free, which in RIA Services
		/// lets clients invoke it with an HTTP GET; the forwarded-to method is marked true and so
		/// is sent by POST.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidMonitorQueryCustomAuthorization()]
		[MidMonitorQueryCustomAuthorizationAuto]
		public IEnumerable<MidMonitor> GetJsonMidMonitorByEntitySearch(string serializedEntitySearch)
		{
			// When this operation is the one being served, its name appears in the target's
			// allowed list, so the in-code authorization there is skipped and only the attributes
			// on this method apply.
			return this.GetMidMonitorByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Holds the actual MidMonitor query; the Json variant above funnels into it.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidMonitorQueryCustomAuthorizationAuto]
		[MidMonitorQueryCustomAuthorization()]
		public IEnumerable<MidMonitor> GetMidMonitorByEntitySearch(string serializedEntitySearch)
		{
			// IsSecure is instance state: once any successful in-code check on this service sets
			// it, every later query on the same instance skips this whole block.
			if (!this.IsSecure)
			{
				// The in-code check runs when a context is missing or when the operation being
				// served is some other method. The commas on both sides force a whole-name match:
				// an operation named GetMidMonitor becomes ",GetMidMonitor,", which is not a
				// substring of the list even though "GetMidMonitor" alone is.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetMidMonitorByEntitySearch,GetJsonMidMonitorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// A fresh instance of the same automatic attribute that decorates this method
					// is evaluated directly against this service.
					MidMonitorQueryCustomAuthorizationAutoAttribute authAttr = new MidMonitorQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					// Any result other than Allowed is a denial and stops the query before the
					// filter string is parsed.
					if (authResult != AuthorizationResult.Allowed)
					{
						// The denial's ErrorMessage becomes the message of the exception the
						// caller receives.
						throw new DomainException(authResult.ErrorMessage);
					}
					// Set only after a successful check, so a denied call leaves the flag false
					// and the next call checks again.
					this.IsSecure = true;
				}
			}

			// A null or empty string yields an empty filter list without calling the deserializer,
			// so callers may pass null or an empty string to send no filters.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// The parsed filters go to MidMonitor.OnSearchingReplacement, which supplies the
			// entities returned.
			var response = MidMonitor.OnSearchingReplacement(entitySearchList).Select(entity0 =>
			{
				// Each entity is passed through unchanged.
				return entity0;
			});
			// Select is deferred, so the sequence from OnSearchingReplacement is walked only when
			// the caller iterates the result.
			return response;
		}

		/// <summary>
		/// Side-effect-free alias of GetQtdeNotasPorStatusByEntitySearch, carrying the same pair of
		/// authorization attributes.
		/// </summary>
		[Query(HasSideEffects = false)]
		[QtdeNotasPorStatusQueryCustomAuthorizationAuto]
		[QtdeNotasPorStatusQueryCustomAuthorization()]
		public IEnumerable<QtdeNotasPorStatus> GetJsonQtdeNotasPorStatusByEntitySearch(string serializedEntitySearch)
		{
			// Served under this name, the call passes the target's name test and bypasses its
			// in-code check.
			return this.GetQtdeNotasPorStatusByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same guard-then-parse shape as the MidMonitor query, bound to the QtdeNotasPorStatus
		/// attribute and operation names.
		/// </summary>
		[Query(HasSideEffects = true)]
		[QtdeNotasPorStatusQueryCustomAuthorizationAuto]
		[QtdeNotasPorStatusQueryCustomAuthorization()]
		public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatusByEntitySearch(string serializedEntitySearch)
		{
			// Skipped entirely when an earlier call on this instance already passed a check, even
			// one made for a different entity type's query.
			if (!this.IsSecure)
			{
				// Short-circuit order matters: ServiceContext is tested for null before Operation
				// is read, and Operation before Name, so a missing context goes to the in-code
				// check instead of throwing NullReferenceException.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetQtdeNotasPorStatusByEntitySearch,GetJsonQtdeNotasPorStatusByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// A denial from the QtdeNotasPorStatus automatic attribute throws before any
					// deserialization happens.
					QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute authAttr = new QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<QtdeNotasPorStatus> response = new List<QtdeNotasPorStatus>();
			// As in the MidMonitor query, null or an empty string skips the deserializer and gives
			// an empty filter list.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Differs from GetCertificadosExpirarByEntitySearch only in its HasSideEffects flag.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CertificadosExpirarQueryCustomAuthorizationAuto]
		[CertificadosExpirarQueryCustomAuthorization()]
		public IEnumerable<CertificadosExpirar> GetJsonCertificadosExpirarByEntitySearch(string serializedEntitySearch)
		{
			return this.GetCertificadosExpirarByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[CertificadosExpirarQueryCustomAuthorizationAuto]
		[CertificadosExpirarQueryCustomAuthorization()]
		public IEnumerable<CertificadosExpirar> GetCertificadosExpirarByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Example: served as GetJsonCertificadosExpirarByEntitySearch with both contexts
				// present, the name test matches and the block is skipped with IsSecure left
				// unchanged; served under any other operation name, Authorize runs here.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetCertificadosExpirarByEntitySearch,GetJsonCertificadosExpirarByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					CertificadosExpirarQueryCustomAuthorizationAutoAttribute authAttr = new CertificadosExpirarQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						// Thrown before IsSecure is touched, so the flag stays false after a
						// denial.
						throw new DomainException(authResult.ErrorMessage);
					}
					// Once true, this flag also exempts later queries for other types made on this
					// instance.
					this.IsSecure = true;
				}
			}
			IEnumerable<CertificadosExpirar> response = new List<CertificadosExpirar>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the TokensExpirar query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[TokensExpirarQueryCustomAuthorizationAuto]
		[TokensExpirarQueryCustomAuthorization()]
		public IEnumerable<TokensExpirar> GetJsonTokensExpirarByEntitySearch(string serializedEntitySearch)
		{
			return this.GetTokensExpirarByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[TokensExpirarQueryCustomAuthorizationAuto]
		[TokensExpirarQueryCustomAuthorization()]
		public IEnumerable<TokensExpirar> GetTokensExpirarByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// String.Contains compares ordinally and case-sensitively, so an operation name
				// differing only in letter case does not match and triggers the in-code check.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetTokensExpirarByEntitySearch,GetJsonTokensExpirarByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Evaluated against this service, so the attribute sees the same
					// AuthorizationContext and ServiceContext that the name test just read.
					TokensExpirarQueryCustomAuthorizationAutoAttribute authAttr = new TokensExpirarQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<TokensExpirar> response = new List<TokensExpirar>();
			// Null or empty input gives an empty filter list; any other string is handed to
			// SerializationManager for parsing.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Forwards to GetFiliaisSemCertificadoByEntitySearch under a side-effect-free query
		/// marking.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisSemCertificadoQueryCustomAuthorizationAuto]
		[FiliaisSemCertificadoQueryCustomAuthorization()]
		public IEnumerable<FiliaisSemCertificado> GetJsonFiliaisSemCertificadoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetFiliaisSemCertificadoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[FiliaisSemCertificadoQueryCustomAuthorizationAuto]
		[FiliaisSemCertificadoQueryCustomAuthorization()]
		public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificadoByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// AuthorizationContext being null also forces the in-code check, even when the
				// operation name would otherwise match.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetFiliaisSemCertificadoByEntitySearch,GetJsonFiliaisSemCertificadoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute authAttr = new FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						// The exception aborts the query, so no filter parsing or result building
						// follows a denial.
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<FiliaisSemCertificado> response = new List<FiliaisSemCertificado>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the FiliaisSemToken query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisSemTokenQueryCustomAuthorizationAuto]
		[FiliaisSemTokenQueryCustomAuthorization()]
		public IEnumerable<FiliaisSemToken> GetJsonFiliaisSemTokenByEntitySearch(string serializedEntitySearch)
		{
			return this.GetFiliaisSemTokenByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[FiliaisSemTokenQueryCustomAuthorizationAuto]
		[FiliaisSemTokenQueryCustomAuthorization()]
		public IEnumerable<FiliaisSemToken> GetFiliaisSemTokenByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Whole-name match against the two FiliaisSemToken operation names; being called
				// from any other operation sends control into the in-code check.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetFiliaisSemTokenByEntitySearch,GetJsonFiliaisSemTokenByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					FiliaisSemTokenQueryCustomAuthorizationAutoAttribute authAttr = new FiliaisSemTokenQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// From here on, every query method of this service instance skips its in-code
					// check.
					this.IsSecure = true;
				}
			}
			IEnumerable<FiliaisSemToken> response = new List<FiliaisSemToken>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the TempoMedioAutorizacaoUF query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto]
		[TempoMedioAutorizacaoUFQueryCustomAuthorization()]
		public IEnumerable<TempoMedioAutorizacaoUF> GetJsonTempoMedioAutorizacaoUFByEntitySearch(string serializedEntitySearch)
		{
			return this.GetTempoMedioAutorizacaoUFByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto]
		[TempoMedioAutorizacaoUFQueryCustomAuthorization()]
		public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUFByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Both operation names of this pair are listed, so the direct and the Json entry
				// points each pass the name test.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetTempoMedioAutorizacaoUFByEntitySearch,GetJsonTempoMedioAutorizacaoUFByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute authAttr = new TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						// The caller sees the ErrorMessage carried by the AuthorizationResult.
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<TempoMedioAutorizacaoUF> response = new List<TempoMedioAutorizacaoUF>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the ContingenciaOFFLine query; it carries the same two
		/// authorization attributes as its target.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ContingenciaOFFLineQueryCustomAuthorization()]
		[ContingenciaOFFLineQueryCustomAuthorizationAuto]
		public IEnumerable<ContingenciaOFFLine> GetJsonContingenciaOFFLineByEntitySearch(string serializedEntitySearch)
		{
			return this.GetContingenciaOFFLineByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ContingenciaOFFLineQueryCustomAuthorizationAuto]
		[ContingenciaOFFLineQueryCustomAuthorization()]
		public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLineByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Same four-way test as the other queries, with the ContingenciaOFFLine names in
				// the list.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetContingenciaOFFLineByEntitySearch,GetJsonContingenciaOFFLineByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute authAttr = new ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<ContingenciaOFFLine> response = new List<ContingenciaOFFLine>();
			// Null or empty input skips deserialization.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the ClientesContingencia query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ClientesContingenciaQueryCustomAuthorizationAuto]
		[ClientesContingenciaQueryCustomAuthorization()]
		public IEnumerable<ClientesContingencia> GetJsonClientesContingenciaByEntitySearch(string serializedEntitySearch)
		{
			return this.GetClientesContingenciaByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ClientesContingenciaQueryCustomAuthorizationAuto]
		[ClientesContingenciaQueryCustomAuthorization()]
		public IEnumerable<ClientesContingencia> GetClientesContingenciaByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// A null Operation, as when the service is used without a current domain
				// operation, always leads to the in-code check.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetClientesContingenciaByEntitySearch,GetJsonClientesContingenciaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ClientesContingenciaQueryCustomAuthorizationAutoAttribute authAttr = new ClientesContingenciaQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Only set after Authorize returned Allowed.
					this.IsSecure = true;
				}
			}
			IEnumerable<ClientesContingencia> response = new List<ClientesContingencia>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the ErrosPorProcesso query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ErrosPorProcessoQueryCustomAuthorizationAuto]
		[ErrosPorProcessoQueryCustomAuthorization()]
		public IEnumerable<ErrosPorProcesso> GetJsonErrosPorProcessoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetErrosPorProcessoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ErrosPorProcessoQueryCustomAuthorizationAuto]
		[ErrosPorProcessoQueryCustomAuthorization()]
		public IEnumerable<ErrosPorProcesso> GetErrosPorProcessoByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// The leading and trailing commas in the list literal are what let every name,
				// including the first and last, be matched as ",name,".
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetErrosPorProcessoByEntitySearch,GetJsonErrosPorProcessoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Uses the ErrosPorProcesso automatic attribute, so the rules applied are
					// those of this entity type.
					ErrosPorProcessoQueryCustomAuthorizationAutoAttribute authAttr = new ErrosPorProcessoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<ErrosPorProcesso> response = new List<ErrosPorProcesso>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the Rejeicoes query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[RejeicoesQueryCustomAuthorizationAuto]
		[RejeicoesQueryCustomAuthorization()]
		public IEnumerable<Rejeicoes> GetJsonRejeicoesByEntitySearch(string serializedEntitySearch)
		{
			return this.GetRejeicoesByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[RejeicoesQueryCustomAuthorizationAuto]
		[RejeicoesQueryCustomAuthorization()]
		public IEnumerable<Rejeicoes> GetRejeicoesByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Skipped when IsSecure is already true, whatever the operation name.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetRejeicoesByEntitySearch,GetJsonRejeicoesByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					RejeicoesQueryCustomAuthorizationAutoAttribute authAttr = new RejeicoesQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						// Thrown on any non-Allowed result, including one without a specific
						// message.
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<Rejeicoes> response = new List<Rejeicoes>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the Servidores query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ServidoresQueryCustomAuthorizationAuto]
		[ServidoresQueryCustomAuthorization()]
		public IEnumerable<Servidores> GetJsonServidoresByEntitySearch(string serializedEntitySearch)
		{
			return this.GetServidoresByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ServidoresQueryCustomAuthorizationAuto]
		[ServidoresQueryCustomAuthorization()]
		public IEnumerable<Servidores> GetServidoresByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Same whole-name match as the others, against the Servidores operation names.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetServidoresByEntitySearch,GetJsonServidoresByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ServidoresQueryCustomAuthorizationAutoAttribute authAttr = new ServidoresQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<Servidores> response = new List<Servidores>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the StatusProdutoEmissor query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[StatusProdutoEmissorQueryCustomAuthorizationAuto]
		[StatusProdutoEmissorQueryCustomAuthorization()]
		public IEnumerable<StatusProdutoEmissor> GetJsonStatusProdutoEmissorByEntitySearch(string serializedEntitySearch)
		{
			return this.GetStatusProdutoEmissorByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[StatusProdutoEmissorQueryCustomAuthorizationAuto]
		[StatusProdutoEmissorQueryCustomAuthorization()]
		public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissorByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Being reached from a different operation fails the name test, which sends
				// control into the in-code check.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetStatusProdutoEmissorByEntitySearch,GetJsonStatusProdutoEmissorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute authAttr = new StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IEnumerable<StatusProdutoEmissor> response = new List<StatusProdutoEmissor>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the Produto query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ProdutoQueryCustomAuthorizationAuto]
		[ProdutoQueryCustomAuthorization()]
		public IEnumerable<Produto> GetJsonProdutoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetProdutoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ProdutoQueryCustomAuthorizationAuto]
		[ProdutoQueryCustomAuthorization()]
		public IEnumerable<Produto> GetProdutoByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// The contexts are checked before the name is read, so a missing context never
				// reaches the Contains call.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetProdutoByEntitySearch,GetJsonProdutoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ProdutoQueryCustomAuthorizationAutoAttribute authAttr = new ProdutoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authResult = authAttr.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Produto authorization success here also exempts later queries of other types
					// on this instance.
					this.IsSecure = true;
				}
			}
			IEnumerable<Produto> response = new List<Produto>();
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return response;
		}

		/// <summary>
		/// Side-effect-free forwarder for the UltimaConexaoEmissor query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[UltimaConexaoEmissorQueryCustomAuthorization()]
		[UltimaConexaoEmissorQueryCustomAuthorizationAuto]
		public IEnumerable<UltimaConexaoEmissor> GetJsonUltimaConexaoEmissorByEntitySearch(string serializedEntitySearch)
		{
			// Authorization and filter handling happen in GetUltimaConexaoEmissorByEntitySearch,
			// the method this forwards to.
			return this.GetUltimaConexaoEmissorByEntitySearch(serializedEntitySearch);
		}

	}
}
