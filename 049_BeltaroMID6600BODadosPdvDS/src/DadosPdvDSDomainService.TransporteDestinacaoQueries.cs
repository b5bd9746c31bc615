/*
 * Declares query operations on the shared domain service, each of which yields a new empty list of
 * one entity type once an authorization check passes. For every entity, a GetJson method marked
 * HasSideEffects = false only forwards to a matching Get method marked HasSideEffects = true. Most
 * entities have a plain pair and a NoAssociations pair, while DadosVeicTransp has only the
 * NoAssociations pair. A Get method skips its inline check when IsSecure is set, or when
 * AuthorizationContext, ServiceContext and its Operation are all present and the operation name is
 * that Get method or its GetJson wrapper. Otherwise it runs the entity's Auto authorization
 * attribute against this service and throws DomainException with the attribute's message unless
 * the result is Allowed.
 */
#region usings
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
#endregion
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// DadosVeicTransp has no plain GetJsonDadosVeicTransp/GetDadosVeicTransp pair here, so
		/// only the NoAssociations form can be queried for it.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[DadosVeicTranspQueryCustomAuthorization]
		[DadosVeicTranspQueryCustomAuthorizationAuto]
		public IEnumerable<DadosVeicTransp> GetJsonDadosVeicTranspNoAssociations()
		{
			// Calling the target directly does not change ServiceContext.Operation. When this runs
			// as its own operation, the target sees the name GetJsonDadosVeicTranspNoAssociations,
			// which is in its accepted list, so the inline check is skipped as long as neither
			// context is null.
			return GetDadosVeicTranspNoAssociations();
		}

		/// <summary>
		/// Besides serving the wrapper, this can run as an operation under its own name or be
		/// called from other code on the service. Only a call under some other operation name, or
		/// one with a missing context, reaches the inline Auto check.
		/// </summary>
		[DadosVeicTranspQueryCustomAuthorizationAuto]
		[DadosVeicTranspQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<DadosVeicTransp> GetDadosVeicTranspNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosVeicTranspNoAssociations,GetJsonDadosVeicTranspNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// The null tests come before Operation.Name in a short-circuit ||, so a missing
				// context leads here instead of raising NullReferenceException. The name is
				// wrapped in commas so that only an exact entry matches. For example, an operation
				// named GetDadosVeicTransp becomes ",GetDadosVeicTransp,", which is not in the
				// list even though it is a prefix of both accepted names, so the check runs. A new
				// attribute instance is built on each call and given this service to inspect.
				var authorizationResult = new DadosVeicTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A result other than Allowed aborts the query with DomainException carrying the
				// attribute's ErrorMessage, so a refused caller gets an exception, never an empty
				// list.
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			// Reached when the check passed or was skipped. A new List is built on every call, so
			// a caller that adds to it does not change what any other caller receives.
			return new List<DadosVeicTransp>();
		}

		/// <summary>
		/// reboque has both query pairs; this wrapper serves the plain one and only forwards.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[reboqueQueryCustomAuthorization]
		[reboqueQueryCustomAuthorizationAuto]
		public IEnumerable<reboque> GetJsonreboque()
		{
			// Tracing a call to this operation: the name GetJsonreboque becomes
			// ",GetJsonreboque,", which is found in ",Getreboque,GetJsonreboque,". With both
			// contexts and the operation present, Getreboque therefore returns without running the
			// Auto attribute.
			return Getreboque();
		}

		[QueryAttribute(HasSideEffects = true)]
		[reboqueQueryCustomAuthorization]
		[reboqueQueryCustomAuthorizationAuto]
		public IEnumerable<reboque> Getreboque()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",Getreboque,GetJsonreboque,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// String.Contains compares ordinally and case-sensitively. An operation name that
				// differs from Getreboque only in letter case, such as getreboque, does not match,
				// and the Auto check runs.
				var authorizationResult = new reboqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			// Whichever branch was taken, the caller receives no reboque items; the only
			// difference between callers is whether the exception was thrown.
			return new List<reboque>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[reboqueQueryCustomAuthorizationAuto]
		[reboqueQueryCustomAuthorization]
		public IEnumerable<reboque> GetJsonreboqueNoAssociations()
		{
			// Forwards under the caller's operation name. GetJsonreboqueNoAssociations is accepted
			// only by the NoAssociations target, not by Getreboque.
			return GetreboqueNoAssociations();
		}

		[reboqueQueryCustomAuthorizationAuto]
		[reboqueQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<reboque> GetreboqueNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetreboqueNoAssociations,GetJsonreboqueNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// Accepted names belong to each pair. If GetreboqueNoAssociations is called while
				// the running operation is Getreboque, ",Getreboque," is absent from
				// ",GetreboqueNoAssociations,GetJsonreboqueNoAssociations,", so the Auto check
				// runs even though the plain reboque query is already under way.
				var authorizationResult = new reboqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<reboque>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[DadosRetTranspQueryCustomAuthorizationAuto]
		[DadosRetTranspQueryCustomAuthorization]
		public IEnumerable<DadosRetTransp> GetJsonDadosRetTransp()
		{
			// The DadosRetTransp wrapper adds no filtering, so both operations return the same
			// empty result, or the same exception.
			return GetDadosRetTransp();
		}

		[QueryAttribute(HasSideEffects = true)]
		[DadosRetTranspQueryCustomAuthorizationAuto]
		[DadosRetTranspQueryCustomAuthorization]
		public IEnumerable<DadosRetTransp> GetDadosRetTransp()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetTransp,GetJsonDadosRetTransp,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// If Operation.Name is null, "," + null + "," yields ",,", which this list does
				// not contain, so an operation without a name is checked unless IsSecure is set.
				var authorizationResult = new DadosRetTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<DadosRetTransp>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[DadosRetTranspQueryCustomAuthorizationAuto]
		[DadosRetTranspQueryCustomAuthorization]
		public IEnumerable<DadosRetTransp> GetJsonDadosRetTranspNoAssociations()
		{
			return GetDadosRetTranspNoAssociations();
		}

		[DadosRetTranspQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = true)]
		[DadosRetTranspQueryCustomAuthorization]
		public IEnumerable<DadosRetTransp> GetDadosRetTranspNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetTranspNoAssociations,GetJsonDadosRetTranspNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// AuthorizationContext is only tested for null here. A non-null context together
				// with a matching operation name is enough to skip the check, and the context's
				// content is not read by this method.
				var authorizationResult = new DadosRetTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<DadosRetTransp>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[volQueryCustomAuthorization]
		[volQueryCustomAuthorizationAuto]
		public IEnumerable<vol> GetJsonvol()
		{
			// The vol wrapper follows the same forwarding, keeping the caller's operation name
			// GetJsonvol, which Getvol accepts.
			return Getvol();
		}

		[QueryAttribute(HasSideEffects = true)]
		[volQueryCustomAuthorization]
		[volQueryCustomAuthorizationAuto]
		public IEnumerable<vol> Getvol()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",Getvol,GetJsonvol,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// With ServiceContext null, the name list is never consulted and Getvol runs the
				// vol Auto attribute, whatever the calling code was.
				var authorizationResult = new volQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<vol>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[volQueryCustomAuthorizationAuto]
		[volQueryCustomAuthorization]
		public IEnumerable<vol> GetJsonvolNoAssociations()
		{
			// GetJsonvolNoAssociations reaches only the NoAssociations target. Its name is not in
			// ",Getvol,GetJsonvol,", so routing it to Getvol instead would trigger the inline
			// check there.
			return GetvolNoAssociations();
		}

		[volQueryCustomAuthorizationAuto]
		[volQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<vol> GetvolNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetvolNoAssociations,GetJsonvolNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var authorizationResult = new volQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<vol>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[lacresQueryCustomAuthorization]
		[lacresQueryCustomAuthorizationAuto]
		public IEnumerable<lacres> GetJsonlacres()
		{
			return Getlacres();
		}

		[QueryAttribute(HasSideEffects = true)]
		[lacresQueryCustomAuthorization]
		[lacresQueryCustomAuthorizationAuto]
		public IEnumerable<lacres> Getlacres()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",Getlacres,GetJsonlacres,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// An operation named GetJsonlacresNoAssociations that reaches Getlacres produces
				// ",GetJsonlacresNoAssociations,", which is absent from
				// ",Getlacres,GetJsonlacres,", so the lacres Auto attribute is consulted.
				var authorizationResult = new lacresQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<lacres>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[lacresQueryCustomAuthorizationAuto]
		[lacresQueryCustomAuthorization]
		public IEnumerable<lacres> GetJsonlacresNoAssociations()
		{
			// Forwards to the NoAssociations target, which accepts this wrapper's name and its own
			// but neither of the plain lacres names.
			return GetlacresNoAssociations();
		}

		[QueryAttribute(HasSideEffects = true)]
		[lacresQueryCustomAuthorization]
		[lacresQueryCustomAuthorizationAuto]
		public IEnumerable<lacres> GetlacresNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetlacresNoAssociations,GetJsonlacresNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var authorizationResult = new lacresQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<lacres>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[DadosFatQueryCustomAuthorizationAuto]
		[DadosFatQueryCustomAuthorization]
		public IEnumerable<DadosFat> GetJsonDadosFat()
		{
			// The DadosFat wrapper returns the target's enumerable as is, so an exception thrown
			// by the target's check reaches the caller unchanged.
			return GetDadosFat();
		}

		[QueryAttribute(HasSideEffects = true)]
		[DadosFatQueryCustomAuthorization]
		[DadosFatQueryCustomAuthorizationAuto]
		public IEnumerable<DadosFat> GetDadosFat()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosFat,GetJsonDadosFat,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// The same rule applies for DadosFat.
				var authorizationResult = new DadosFatQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<DadosFat>();
		}

		[DadosFatQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = false)]
		[DadosFatQueryCustomAuthorization]
		public IEnumerable<DadosFat> GetJsonDadosFatNoAssociations()
		{
			return GetDadosFatNoAssociations();
		}

		[QueryAttribute(HasSideEffects = true)]
		[DadosFatQueryCustomAuthorization]
		[DadosFatQueryCustomAuthorizationAuto]
		public IEnumerable<DadosFat> GetDadosFatNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosFatNoAssociations,GetJsonDadosFatNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// The NoAssociations query for DadosFat uses the same DadosFat Auto attribute type
				// as GetDadosFat, so both forms consult the same rule for a given service state.
				var authorizationResult = new DadosFatQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<DadosFat>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[dupQueryCustomAuthorization]
		[dupQueryCustomAuthorizationAuto]
		public IEnumerable<dup> GetJsondup()
		{
			// The dup pair keeps the same split as every other pair here: false on the Json
			// wrapper, true on the target.
			return Getdup();
		}

		[QueryAttribute(HasSideEffects = true)]
		[dupQueryCustomAuthorization]
		[dupQueryCustomAuthorizationAuto]
		public IEnumerable<dup> Getdup()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",Getdup,GetJsondup,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var authorizationResult = new dupQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<dup>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[dupQueryCustomAuthorizationAuto]
		[dupQueryCustomAuthorization]
		public IEnumerable<dup> GetJsondupNoAssociations()
		{
			return GetdupNoAssociations();
		}

		[dupQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = true)]
		[dupQueryCustomAuthorization]
		public IEnumerable<dup> GetdupNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetdupNoAssociations,GetJsondupNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// Running inside GetJsondup does not satisfy this list: ",GetJsondup," is not
				// among the dup NoAssociations names, so a call made from the plain wrapper is
				// checked here.
				var authorizationResult = new dupQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<dup>();
		}

		[RastroQueryCustomAuthorizationAuto]
		[RastroQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = false)]
		public IEnumerable<Rastro> GetJsonRastro()
		{
			// The Rastro wrapper only forwards, so Rastro authorization is decided by GetRastro's
			// inline check or by the attributes on whichever operation is running.
			return GetRastro();
		}

		[RastroQueryCustomAuthorization]
		[RastroQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<Rastro> GetRastro()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRastro,GetJsonRastro,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// This follows the same pattern for Rastro. IsSecure short-circuits the whole
				// condition, so once a caller has set it, this check is skipped.
				var authorizationResult = new RastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<Rastro>();
		}

		[RastroQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = false)]
		[RastroQueryCustomAuthorization]
		public IEnumerable<Rastro> GetJsonRastroNoAssociations()
		{
			return GetRastroNoAssociations();
		}

		[RastroQueryCustomAuthorization]
		[RastroQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<Rastro> GetRastroNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRastroNoAssociations,GetJsonRastroNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// The Rastro NoAssociations query uses the same attribute type as GetRastro, but
				// it builds its own instance on each call rather than sharing one with GetRastro.
				var authorizationResult = new RastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<Rastro>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorization]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
		public IEnumerable<DadosAgendamentoDownloadXML> GetJsonDadosAgendamentoDownloadXML()
		{
			// Forwards under the name GetJsonDadosAgendamentoDownloadXML, which the target's list
			// accepts.
			return GetDadosAgendamentoDownloadXML();
		}

		[QueryAttribute(HasSideEffects = true)]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorization]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
		public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXML()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosAgendamentoDownloadXML,GetJsonDadosAgendamentoDownloadXML,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// An operation name with extra characters, such as a leading space, yields a
				// comma-wrapped string that misses the list, so the check runs for it.
				var authorizationResult = new DadosAgendamentoDownloadXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<DadosAgendamentoDownloadXML>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorization]
		public IEnumerable<DadosAgendamentoDownloadXML> GetJsonDadosAgendamentoDownloadXMLNoAssociations()
		{
			return GetDadosAgendamentoDownloadXMLNoAssociations();
		}

		[QueryAttribute(HasSideEffects = true)]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
		[DadosAgendamentoDownloadXMLQueryCustomAuthorization]
		public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXMLNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosAgendamentoDownloadXMLNoAssociations,GetJsonDadosAgendamentoDownloadXMLNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var authorizationResult = new DadosAgendamentoDownloadXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<DadosAgendamentoDownloadXML>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[ConsultaDestinacaoQueryCustomAuthorizationAuto]
		[ConsultaDestinacaoQueryCustomAuthorization]
		public IEnumerable<ConsultaDestinacao> GetJsonConsultaDestinacao()
		{
			// The ConsultaDestinacao wrapper only forwards; any filtering or paging would have to
			// happen in the target, which currently returns an empty list.
			return GetConsultaDestinacao();
		}

		[ConsultaDestinacaoQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
		[ConsultaDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<ConsultaDestinacao> GetConsultaDestinacao()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConsultaDestinacao,GetJsonConsultaDestinacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var authorizationResult = new ConsultaDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<ConsultaDestinacao>();
		}

		[ConsultaDestinacaoQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = false)]
		[ConsultaDestinacaoQueryCustomAuthorization]
		public IEnumerable<ConsultaDestinacao> GetJsonConsultaDestinacaoNoAssociations()
		{
			return GetConsultaDestinacaoNoAssociations();
		}

		[ConsultaDestinacaoQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = true)]
		[ConsultaDestinacaoQueryCustomAuthorization]
		public IEnumerable<ConsultaDestinacao> GetConsultaDestinacaoNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConsultaDestinacaoNoAssociations,GetJsonConsultaDestinacaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// As in every Get method here, only the Auto attribute is evaluated inline; the
				// other ConsultaDestinacao attribute stays declared on the method and is not
				// called here.
				var authorizationResult = new ConsultaDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<ConsultaDestinacao>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[CabecalhoChavesDestinacaoQueryCustomAuthorization]
		[CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<CabecalhoChavesDestinacao> GetJsonCabecalhoChavesDestinacao()
		{
			// The CabecalhoChavesDestinacao wrapper forwards to the plain target, whose list
			// accepts this wrapper's name.
			return GetCabecalhoChavesDestinacao();
		}

		[QueryAttribute(HasSideEffects = true)]
		[CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
		[CabecalhoChavesDestinacaoQueryCustomAuthorization]
		public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacao()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCabecalhoChavesDestinacao,GetJsonCabecalhoChavesDestinacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var authorizationResult = new CabecalhoChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<CabecalhoChavesDestinacao>();
		}

		[QueryAttribute(HasSideEffects = false)]
		[CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
		[CabecalhoChavesDestinacaoQueryCustomAuthorization]
		public IEnumerable<CabecalhoChavesDestinacao> GetJsonCabecalhoChavesDestinacaoNoAssociations()
		{
			// Forwards to the NoAssociations target, which accepts only
			// GetCabecalhoChavesDestinacaoNoAssociations and this wrapper's name.
			return GetCabecalhoChavesDestinacaoNoAssociations();
		}

		[QueryAttribute(HasSideEffects = true)]
		[CabecalhoChavesDestinacaoQueryCustomAuthorization]
		[CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacaoNoAssociations()
		{
			// code for authorization - automatically generated
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCabecalhoChavesDestinacaoNoAssociations,GetJsonCabecalhoChavesDestinacaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// This is the last of the guarded queries. Its behaviour matches the rest: no
				// manual Auto check once IsSecure is set, and an empty list on success.
				var authorizationResult = new CabecalhoChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A refusal here means the empty CabecalhoChavesDestinacao list below is never
				// built, so callers must handle DomainException rather than test for an empty
				// result.
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				 throw new DomainException(authorizationResult.ErrorMessage);
			}
			return new List<CabecalhoChavesDestinacao>();
		}
	}
}
