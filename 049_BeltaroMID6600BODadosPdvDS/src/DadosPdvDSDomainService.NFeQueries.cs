/*
 * Declares the query operations of this domain service for ten entity types, with two query pairs
 * per type: a plain pair and a NoAssociations pair. In each pair a Json method (HasSideEffects =
 * false) forwards to the main query (HasSideEffects = true). The main query may run an explicit
 * authorization check with the type's Auto attribute, then returns a new empty list. The explicit
 * check is skipped when IsSecure is true, or when the current operation is one of the two names in
 * that pair. A refused check throws DomainException before the list is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Json entry point for NotaConsultaExterna. It has no guard of its own and relies on the
		/// attributes above it and on the guard inside GetNotaConsultaExterna. Both methods carry
		/// the same two authorization attributes, so the wrapper and the main query are declared
		/// with the same checks.
		/// </summary>
		[NotaConsultaExternaQueryCustomAuthorization]
		[NotaConsultaExternaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<NotaConsultaExterna> GetJsonNotaConsultaExterna()
		{
			// This is a plain C# call, not a new service operation. ServiceContext.Operation still
			// names GetJsonNotaConsultaExterna, which is why that name is in the callee's allowed
			// list.
			return GetNotaConsultaExterna();
		}

		/// <summary>
		/// Main query for NotaConsultaExterna. The Json wrapper reaches it through a direct call,
		/// and it can also be invoked as an operation in its own right.
		/// </summary>
		[NotaConsultaExternaQueryCustomAuthorization]
		[NotaConsultaExternaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IEnumerable<NotaConsultaExterna> GetNotaConsultaExterna()
		{
			// The null tests come before Operation.Name, so the || short-circuit stops a
			// NullReferenceException when any context is missing, and a missing context forces the
			// explicit check. Wrapping both the list and the name in commas turns Contains into an
			// exact-name match. For example, "GetNotaConsultaExterna" becomes
			// ",GetNotaConsultaExterna,", which matches, while a shorter name such as "GetNota"
			// becomes ",GetNota,", which does not. An unmatched name falls through to a fresh Auto
			// attribute, and its ErrorMessage becomes the exception text.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetNotaConsultaExterna,GetJsonNotaConsultaExterna,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new NotaConsultaExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // A new List is created on each call, so callers never share an instance. The query
            // yields zero NotaConsultaExterna rows.
            IEnumerable<NotaConsultaExterna> tableList = new List<NotaConsultaExterna>();
            return tableList;
            
		}
	
		/// <summary>
		/// NoAssociations Json entry point for NotaConsultaExterna. It forwards to the
		/// NoAssociations main query, not to GetNotaConsultaExterna.
		/// </summary>
		[NotaConsultaExternaQueryCustomAuthorization]
		[NotaConsultaExternaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<NotaConsultaExterna> GetJsonNotaConsultaExternaNoAssociations()
		{
			return GetNotaConsultaExternaNoAssociations();
		}

		[NotaConsultaExternaQueryCustomAuthorization]
		[NotaConsultaExternaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IEnumerable<NotaConsultaExterna> GetNotaConsultaExternaNoAssociations()
		{
			// This list holds only the two NoAssociations names. If the request's operation is
			// GetNotaConsultaExterna and this method is called from there,
			// ",GetNotaConsultaExterna," is not found in
			// ",GetNotaConsultaExternaNoAssociations,GetJsonNotaConsultaExternaNoAssociations,".
			// The explicit Auto check then runs unless IsSecure is true.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetNotaConsultaExternaNoAssociations,GetJsonNotaConsultaExternaNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new NotaConsultaExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Reached only when IsSecure is true, when the operation name matched, or when
            // Authorize returned Allowed. The result is still empty.
            IEnumerable<NotaConsultaExterna> tableList = new List<NotaConsultaExterna>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for TempoMedioAutorizacao, using the same forwarding pattern as
		/// NotaConsultaExterna.
		/// </summary>
		[TempoMedioAutorizacaoQueryCustomAuthorization]
		[TempoMedioAutorizacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<TempoMedioAutorizacao> GetJsonTempoMedioAutorizacao()
		{
			return GetTempoMedioAutorizacao();
		}

		[TempoMedioAutorizacaoQueryCustomAuthorization]
		[TempoMedioAutorizacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacao()
		{
			// Exact-name guard for the TempoMedioAutorizacao query and its Json wrapper. A failure
			// throws.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetTempoMedioAutorizacao,GetJsonTempoMedioAutorizacao,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new TempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Returns an empty TempoMedioAutorizacao sequence. Enumerating it does nothing and
            // Count() is 0.
            IEnumerable<TempoMedioAutorizacao> tableList = new List<TempoMedioAutorizacao>();
            return tableList;
            
		}
	
		/// <summary>
		/// NoAssociations Json wrapper for TempoMedioAutorizacao.
		/// </summary>
		[TempoMedioAutorizacaoQueryCustomAuthorization]
		[TempoMedioAutorizacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<TempoMedioAutorizacao> GetJsonTempoMedioAutorizacaoNoAssociations()
		{
			return GetTempoMedioAutorizacaoNoAssociations();
		}

		[TempoMedioAutorizacaoQueryCustomAuthorization]
		[TempoMedioAutorizacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacaoNoAssociations()
		{
			// Accepts only the TempoMedioAutorizacaoNoAssociations pair. A call that arrives under
			// the plain TempoMedioAutorizacao operation name is checked explicitly.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetTempoMedioAutorizacaoNoAssociations,GetJsonTempoMedioAutorizacaoNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new TempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<TempoMedioAutorizacao> tableList = new List<TempoMedioAutorizacao>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for DadosAgendamento, guarded by the DadosAgendamento attributes.
		/// </summary>
		[DadosAgendamentoQueryCustomAuthorization]
		[DadosAgendamentoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<DadosAgendamento> GetJsonDadosAgendamento()
		{
			return GetDadosAgendamento();
		}

		[DadosAgendamentoQueryCustomAuthorization]
		[DadosAgendamentoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IEnumerable<DadosAgendamento> GetDadosAgendamento()
		{
			// Any operation name outside this pair, including a null Operation, sends the call
			// through DadosAgendamentoQueryCustomAuthorizationAutoAttribute.Authorize with this
			// service as the argument. Any result other than Allowed ends the call with a
			// DomainException.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetDadosAgendamento,GetJsonDadosAgendamento,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new DadosAgendamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // The empty list is the only result. No data source is read here.
            IEnumerable<DadosAgendamento> tableList = new List<DadosAgendamento>();
            return tableList;
            
		}
	
		[DadosAgendamentoQueryCustomAuthorization]
		[DadosAgendamentoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<DadosAgendamento> GetJsonDadosAgendamentoNoAssociations()
		{
			return GetDadosAgendamentoNoAssociations();
		}

		/// <summary>
		/// NoAssociations main query for DadosAgendamento. Its guard names differ from the plain
		/// query's, so each pair accepts only its own names.
		/// </summary>
		[DadosAgendamentoQueryCustomAuthorization]
		[DadosAgendamentoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IEnumerable<DadosAgendamento> GetDadosAgendamentoNoAssociations()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetDadosAgendamentoNoAssociations,GetJsonDadosAgendamentoNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new DadosAgendamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<DadosAgendamento> tableList = new List<DadosAgendamento>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for TempoMedioClient. The attributes on the methods below appear in a
		/// different order, but each method still carries the same three attributes.
		/// </summary>
		[TempoMedioClientQueryCustomAuthorization]
		[TempoMedioClientQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<TempoMedioClient> GetJsonTempoMedioClient()
		{
			return GetTempoMedioClient();
		}

		[TempoMedioClientQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[TempoMedioClientQueryCustomAuthorizationAuto]
		public IEnumerable<TempoMedioClient> GetTempoMedioClient()
		{
			// Exact-name check for the TempoMedioClient pair. When IsSecure is true the whole
			// condition is false and nothing is checked here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetTempoMedioClient,GetJsonTempoMedioClient,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new TempoMedioClientQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Returns a fresh empty TempoMedioClient list on every call.
            IEnumerable<TempoMedioClient> tableList = new List<TempoMedioClient>();
            return tableList;
            
		}
	
		[TempoMedioClientQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[TempoMedioClientQueryCustomAuthorizationAuto]
		public IEnumerable<TempoMedioClient> GetJsonTempoMedioClientNoAssociations()
		{
			return GetTempoMedioClientNoAssociations();
		}

		/// <summary>
		/// NoAssociations main query for TempoMedioClient. Its guard mirrors the plain query but
		/// lists only the NoAssociations names.
		/// </summary>
		[Query(HasSideEffects = true)]
		[TempoMedioClientQueryCustomAuthorization]
		[TempoMedioClientQueryCustomAuthorizationAuto]
		public IEnumerable<TempoMedioClient> GetTempoMedioClientNoAssociations()
		{
			// A failed check throws before the list is created, so a refused caller gets the
			// DomainException and never an empty result.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetTempoMedioClientNoAssociations,GetJsonTempoMedioClientNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new TempoMedioClientQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<TempoMedioClient> tableList = new List<TempoMedioClient>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for DadosNFe, forwarding to GetDadosNFe.
		/// </summary>
		[Query(HasSideEffects = false)]
		[DadosNFeQueryCustomAuthorization]
		[DadosNFeQueryCustomAuthorizationAuto]
		public IEnumerable<DadosNFe> GetJsonDadosNFe()
		{
			return GetDadosNFe();
		}

		[DadosNFeQueryCustomAuthorization]
		[DadosNFeQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IEnumerable<DadosNFe> GetDadosNFe()
		{
			// The leading and trailing commas keep "GetDadosNFe" from matching inside
			// "GetDadosNFeNoAssociations". ",GetDadosNFe," is not a substring of
			// ",GetDadosNFeNoAssociations,", so the two pairs stay distinct.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetDadosNFe,GetJsonDadosNFe,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new DadosNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Yields zero DadosNFe items.
            IEnumerable<DadosNFe> tableList = new List<DadosNFe>();
            return tableList;
            
		}
	
		[DadosNFeQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[DadosNFeQueryCustomAuthorizationAuto]
		public IEnumerable<DadosNFe> GetJsonDadosNFeNoAssociations()
		{
			return GetDadosNFeNoAssociations();
		}

		[DadosNFeQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[DadosNFeQueryCustomAuthorizationAuto]
		public IEnumerable<DadosNFe> GetDadosNFeNoAssociations()
		{
			// NoAssociations guard for DadosNFe. It uses the same DadosNFe Auto attribute as the
			// plain query, so both pairs are authorized by the same rule when the explicit check
			// runs.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetDadosNFeNoAssociations,GetJsonDadosNFeNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new DadosNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<DadosNFe> tableList = new List<DadosNFe>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for Monitoramento.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MonitoramentoQueryCustomAuthorization]
		[MonitoramentoQueryCustomAuthorizationAuto]
		public IEnumerable<Monitoramento> GetJsonMonitoramento()
		{
			return GetMonitoramento();
		}

		[MonitoramentoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[MonitoramentoQueryCustomAuthorizationAuto]
		public IEnumerable<Monitoramento> GetMonitoramento()
		{
			// A new Auto attribute instance is built for each explicit check. No attribute state
			// is kept between calls.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetMonitoramento,GetJsonMonitoramento,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new MonitoramentoQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // The Monitoramento result is a new empty list.
            IEnumerable<Monitoramento> tableList = new List<Monitoramento>();
            return tableList;
            
		}
	
		[Query(HasSideEffects = false)]
		[MonitoramentoQueryCustomAuthorization]
		[MonitoramentoQueryCustomAuthorizationAuto]
		public IEnumerable<Monitoramento> GetJsonMonitoramentoNoAssociations()
		{
			return GetMonitoramentoNoAssociations();
		}

		[Query(HasSideEffects = true)]
		[MonitoramentoQueryCustomAuthorization]
		[MonitoramentoQueryCustomAuthorizationAuto]
		public IEnumerable<Monitoramento> GetMonitoramentoNoAssociations()
		{
			// Guard for the Monitoramento NoAssociations pair. A missing AuthorizationContext
			// alone is enough to force the explicit check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetMonitoramentoNoAssociations,GetJsonMonitoramentoNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new MonitoramentoQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<Monitoramento> tableList = new List<Monitoramento>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for NFref.
		/// </summary>
		[Query(HasSideEffects = false)]
		[NFrefQueryCustomAuthorization]
		[NFrefQueryCustomAuthorizationAuto]
		public IEnumerable<NFref> GetJsonNFref()
		{
			return GetNFref();
		}

		[NFrefQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[NFrefQueryCustomAuthorizationAuto]
		public IEnumerable<NFref> GetNFref()
		{
			// The name match is case-sensitive because string.Contains compares ordinally. An
			// operation named "getnfref" would therefore trigger the explicit check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetNFref,GetJsonNFref,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new NFrefQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Returns an empty NFref list.
            IEnumerable<NFref> tableList = new List<NFref>();
            return tableList;
            
		}
	
		[NFrefQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[NFrefQueryCustomAuthorizationAuto]
		public IEnumerable<NFref> GetJsonNFrefNoAssociations()
		{
			return GetNFrefNoAssociations();
		}

		[NFrefQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[NFrefQueryCustomAuthorizationAuto]
		public IEnumerable<NFref> GetNFrefNoAssociations()
		{
			// NoAssociations guard for NFref. It accepts GetNFrefNoAssociations and its Json
			// wrapper only.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetNFrefNoAssociations,GetJsonNFrefNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new NFrefQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<NFref> tableList = new List<NFref>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for refNF.
		/// </summary>
		[refNFQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[refNFQueryCustomAuthorizationAuto]
		public IEnumerable<refNF> GetJsonrefNF()
		{
			return GetrefNF();
		}

		[Query(HasSideEffects = true)]
		[refNFQueryCustomAuthorization]
		[refNFQueryCustomAuthorizationAuto]
		public IEnumerable<refNF> GetrefNF()
		{
			// Guard for the refNF pair. Only the operation name decides the skip. The caller's
			// identity is examined only inside Authorize when the check runs.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetrefNF,GetJsonrefNF,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new refNFQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Returns an empty refNF list.
            IEnumerable<refNF> tableList = new List<refNF>();
            return tableList;
            
		}
	
		[refNFQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[refNFQueryCustomAuthorizationAuto]
		public IEnumerable<refNF> GetJsonrefNFNoAssociations()
		{
			return GetrefNFNoAssociations();
		}

		[Query(HasSideEffects = true)]
		[refNFQueryCustomAuthorization]
		[refNFQueryCustomAuthorizationAuto]
		public IEnumerable<refNF> GetrefNFNoAssociations()
		{
			// NoAssociations guard for refNF. A request whose operation is GetrefNF or
			// GetJsonrefNF fails the name match here and is checked explicitly.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetrefNFNoAssociations,GetJsonrefNFNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new refNFQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<refNF> tableList = new List<refNF>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for refNFP.
		/// </summary>
		[Query(HasSideEffects = false)]
		[refNFPQueryCustomAuthorization]
		[refNFPQueryCustomAuthorizationAuto]
		public IEnumerable<refNFP> GetJsonrefNFP()
		{
			return GetrefNFP();
		}

		[refNFPQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[refNFPQueryCustomAuthorizationAuto]
		public IEnumerable<refNFP> GetrefNFP()
		{
			// Guard for the refNFP pair. The list ",GetrefNFP,GetJsonrefNFP," does not contain
			// ",GetrefNF,", so refNF operations calling in are checked explicitly.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetrefNFP,GetJsonrefNFP,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new refNFPQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Returns an empty refNFP list.
            IEnumerable<refNFP> tableList = new List<refNFP>();
            return tableList;
            
		}
	
		[refNFPQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[refNFPQueryCustomAuthorization]
		public IEnumerable<refNFP> GetJsonrefNFPNoAssociations()
		{
			return GetrefNFPNoAssociations();
		}

		[refNFPQueryCustomAuthorizationAuto]
		[refNFPQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IEnumerable<refNFP> GetrefNFPNoAssociations()
		{
			// NoAssociations guard for refNFP. It uses the refNFP Auto attribute and throws with
			// its ErrorMessage on refusal.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetrefNFPNoAssociations,GetJsonrefNFPNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new refNFPQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<refNFP> tableList = new List<refNFP>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for refECF.
		/// </summary>
		[refECFQueryCustomAuthorization]
		[refECFQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<refECF> GetJsonrefECF()
		{
			return GetrefECF();
		}

		[refECFQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[refECFQueryCustomAuthorization]
		public IEnumerable<refECF> GetrefECF()
		{
			// Guard for refECF. A failure throws.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetrefECF,GetJsonrefECF,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new refECFQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Returns an empty refECF list once the guard above has passed.
            IEnumerable<refECF> tableList = new List<refECF>();
            return tableList;
            
		}
	
		[refECFQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[refECFQueryCustomAuthorizationAuto]
		public IEnumerable<refECF> GetJsonrefECFNoAssociations()
		{
			return GetrefECFNoAssociations();
		}

		[refECFQueryCustomAuthorizationAuto]
		[refECFQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IEnumerable<refECF> GetrefECFNoAssociations()
		{
			// NoAssociations guard for refECF. A null ServiceContext sends the call straight to
			// Authorize, because Operation is never read.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetrefECFNoAssociations,GetJsonrefECFNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new refECFQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            IEnumerable<refECF> tableList = new List<refECF>();
            return tableList;
            
		}
	
		/// <summary>
		/// Json wrapper for DadosVeicTransp, the last query pair in this part of the class.
		/// </summary>
		[Query(HasSideEffects = false)]
		[DadosVeicTranspQueryCustomAuthorization]
		[DadosVeicTranspQueryCustomAuthorizationAuto]
		public IEnumerable<DadosVeicTransp> GetJsonDadosVeicTransp()
		{
			return GetDadosVeicTransp();
		}

		[DadosVeicTranspQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[DadosVeicTranspQueryCustomAuthorization]
		public IEnumerable<DadosVeicTransp> GetDadosVeicTransp()
		{
			// Guard for the DadosVeicTransp pair. A refusal from the DadosVeicTransp Auto
			// attribute throws.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!(",GetDadosVeicTransp,GetJsonDadosVeicTransp,").Contains("," + this.ServiceContext.Operation.Name + ",")))
			{AuthorizationResult authorizationResult = new DadosVeicTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);}	
            // Returns an empty DadosVeicTransp list. As with every main query here, a caller that
            // passes the guard receives no rows.
            IEnumerable<DadosVeicTransp> tableList = new List<DadosVeicTransp>();
            return tableList;
            
		}
	}
}
