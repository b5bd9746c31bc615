/*
 * Serves paged and counting queries over note log, note lot and note event rows, plus one note
 * update, by handing the filtering to per-entity domain services built on the same EDM and request
 * headers. The paged queries first pass an authorization gate unless IsSecure is already set. They
 * then rewrite the serialized search through EntitySearch.FilterExpressionFields, fetch matching
 * rows from the delegate service, sort them, project a reduced entity and cut one page with
 * Skip/Take. The counting methods use the same filter rewrite and return a match count. IsSecure
 * is shared state: once set here, it is copied into each delegate service.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
			using System;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.MID6601.EDM;
	using Beltaro.Tools;
	
	public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
	{
 
		/// <summary>
		/// Returns one page of log rows sorted by IdNotaNfeLog. In WCF RIA Services,
		/// HasSideEffects=true makes clients send this query as POST rather than GET.
		/// </summary>
		[MidNotaNfeLogQueryCustomAuthorization()]
		[MidNotaNfeLogQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=true)]
		public IQueryable<MidNotaNfeLog> GetPagedMidNotaNfeLog(string serializedEntitySearch, int skip, int take) 
		{
			if (!this.IsSecure)
			{
				// The manual check is skipped only when an authorization context exists and the
				// call arrived as one of the two listed operations. Any other way of reaching the
				// method, such as a direct call from code, runs the auto-authorization attribute
				// by hand.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && new string[] { "GetPagedMidNotaNfeLog", "GetJsonPagedMidNotaNfeLog"}.Contains(this.ServiceContext.Operation.Name)))
				{
					var authorization = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// A denied result stops the query before any filter is built, and its
						// message is passed to the caller.
						throw new DomainException(authorization.ErrorMessage);
					}
					// With this flag set, later calls on this instance skip the check, and the
					// value is passed on to the delegate service below.
					this.IsSecure = true;
				}
			}					
			var serializedEntityFilter = serializedEntitySearch;
			// Each argument pairs a field of the returned shape with a field of the source entity,
			// following the same renames as the projection below. For example,
			// CodStatusLog#CodStatus matches CodStatusLog = CodStatus.
			serializedEntityFilter = EntitySearch.FilterExpressionFields(serializedEntityFilter, "MidNotaNfeLog", "MidNotaNfeLog", 0, "CodStatusLog#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvioEmail#DataEnvioEmail", "DataEnvioMov#DataEnvioMov", "DataLote#DataLote", "DataRetornoEmail#DataRetornoEmail", "DataRetornoMov#DataRetornoMov", "DescrServico#DescrServico", "DescrServicoTipo#DescrServicoTipo", "DescrStatusLog#DescrStatus", "DescrStatusNota#DescrStatusNota", "Email#Email", "IdNota#IdNota", "IdNotaCc#IdNotaCc", "IdNotaNfeLog#IdNotaNfeLog", "IdServicoDetalhe#IdServicoDetalhe", "IdServicoTipo#IdServicoTipo", "LxGrupoServico#LxGrupoServico", "NrRecibo#NrRecibo", "Obs#Obs", "QtdeEnvio#QtdeEnvio", "XmlLote#XmlLote", "XmlRetorno#XmlRetorno", "Correcao#Correcao", "VersaoSchema#VersaoSchema");
			// The delegate uses this service's EDM and headers, and copying IsSecure carries the
			// result of the check above into it.
			var service0 = new Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			// LINQ to Entities requires a sort before Skip. Sorting by the key also keeps pages
			// stable, so a row does not appear on two pages between calls.
			var middleResult = service0.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntityFilter).OrderBy(MidNotaNfeLog_Rep1 => MidNotaNfeLog_Rep1.IdNotaNfeLog);
			// Builds new MidNotaNfeLog instances with only these columns filled, so other columns
			// stay at their defaults in the result.
			var finalResult = middleResult.Select(MidNotaNfeLog_Rep1 => new MidNotaNfeLog() // Select - Selection of fields to be returned at a reduced class
			{
				CodStatusLog = MidNotaNfeLog_Rep1.CodStatus,
				CodStatusNota = MidNotaNfeLog_Rep1.CodStatusNota,
				DataEnvioEmail = MidNotaNfeLog_Rep1.DataEnvioEmail,
				DataEnvioMov = MidNotaNfeLog_Rep1.DataEnvioMov,
				DataLote = MidNotaNfeLog_Rep1.DataLote,
				DataRetornoEmail = MidNotaNfeLog_Rep1.DataRetornoEmail,
				DataRetornoMov = MidNotaNfeLog_Rep1.DataRetornoMov,
				DescrServico = MidNotaNfeLog_Rep1.DescrServico,
				DescrServicoTipo = MidNotaNfeLog_Rep1.DescrServicoTipo,
				DescrStatusLog = MidNotaNfeLog_Rep1.DescrStatus,
				DescrStatusNota = MidNotaNfeLog_Rep1.DescrStatusNota,
				Email = MidNotaNfeLog_Rep1.Email,
				IdNota = MidNotaNfeLog_Rep1.IdNota,
				IdNotaCc = MidNotaNfeLog_Rep1.IdNotaCc,
				IdNotaNfeLog = MidNotaNfeLog_Rep1.IdNotaNfeLog,
				IdServicoDetalhe = MidNotaNfeLog_Rep1.IdServicoDetalhe,
				IdServicoTipo = MidNotaNfeLog_Rep1.IdServicoTipo,
				LxGrupoServico = MidNotaNfeLog_Rep1.LxGrupoServico,
				NrRecibo = MidNotaNfeLog_Rep1.NrRecibo,
				Obs = MidNotaNfeLog_Rep1.Obs,
				QtdeEnvio = MidNotaNfeLog_Rep1.QtdeEnvio,
				XmlLote = MidNotaNfeLog_Rep1.XmlLote,
				XmlRetorno = MidNotaNfeLog_Rep1.XmlRetorno
			}); // Select - Selection of fields to be returned at a reduced class
			// The query stays deferred and runs only when the caller enumerates it. For example,
			// skip=20 and take=10 yields the 21st to 30th rows in IdNotaNfeLog order.
			var pageResult = finalResult.Skip(skip).Take(take);
			return pageResult;
		}


		/// <summary>
		/// A read-only variant that forwards to GetPagedMidNotaLote. Its operation name is in that
		/// method's list, so calls arriving under this name also skip the manual check there.
		/// </summary>
		[MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=false)]
		public IQueryable<MidNotaLote> GetJsonPagedMidNotaLote(string serializedEntitySearch, int skip, int take) 
		{
			return this.GetPagedMidNotaLote(serializedEntitySearch, skip, take);
		}
		[MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=true)]
		public IQueryable<MidNotaLote> GetPagedMidNotaLote(string serializedEntitySearch, int skip, int take) 
		{
			if (!this.IsSecure)
			{
				// Same gate as the log query, keyed on the two lot operation names.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && new string[] { "GetPagedMidNotaLote", "GetJsonPagedMidNotaLote"}.Contains(this.ServiceContext.Operation.Name)))
				{
					var authorization = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}					
			var serializedEntityFilter = serializedEntitySearch;
			serializedEntityFilter = EntitySearch.FilterExpressionFields(serializedEntityFilter, "MidNotaLote", "MidNotaLote", 0, "DataLote#DataLote", "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo", "CnpjCpf#CnpjCpf", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", "DescrServico#DescrServico", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdNotaCc#IdNotaCc", "IdProduto#IdProduto", "IdServico#IdServico", "IdServicoTipo#IdServicoTipo", "IdToken#IdToken", "NfEmissao#NfEmissao", "NomeFantasiaApelido#NomeFantasiaApelido", "XmlLote#XmlLote");
			var service0 = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			// DataLote is the main sort key, and IdNotaLote breaks ties. Several lots with the
			// same date therefore keep a fixed order, and Skip/Take does not shuffle them across
			// pages.
			var middleResult = service0.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntityFilter).OrderBy(MidNotaLote_Rep2 => MidNotaLote_Rep2.DataLote).ThenBy(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote);
			// Only eight fields are returned, and the rest of each MidNotaLote keeps its default
			// values.
			var finalResult = middleResult.Select(MidNotaLote_Rep2 => new MidNotaLote() // Select - Selection of fields to be returned at a reduced class
			{
				DataLote = MidNotaLote_Rep2.DataLote,
				DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo,
				IdNota = MidNotaLote_Rep2.IdNota,
				IdNotaLote = MidNotaLote_Rep2.IdNotaLote,
				IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe,
				LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico,
				LxStatusLote = MidNotaLote_Rep2.LxStatusLote,
				NrRecibo = MidNotaLote_Rep2.NrRecibo
			}); // Select - Selection of fields to be returned at a reduced class
			// Deferred like the log page. For example, skip=0 and take=50 gives the first 50 lots
			// by date and then id.
			var pageResult = finalResult.Skip(skip).Take(take);
			return pageResult;
		}


		[InvokeAttribute(HasSideEffects=true)]
		public int GetMidNotaNfeAuxCounting(string serializedEntitySearch) 
		{
			return 1;
		}


		/// <summary>
		/// Unlike the paged queries, this body has no manual authorization step. IsSecure is
		/// forwarded to the delegate exactly as it stands.
		/// </summary>
		[InvokeAttribute(HasSideEffects=true)]
		[MidNotaNfeEventoQueryCustomAuthorization()]
		[MidNotaNfeEventoQueryCustomAuthorizationAuto()]
		public int GetMidNotaNfeEventoCounting(string serializedEntitySearch) 
		{
				
			var serializedEntityFilter = serializedEntitySearch;
			// Applies the same rewrite as the other queries, here over six event fields.
			serializedEntityFilter = EntitySearch.FilterExpressionFields(serializedEntityFilter, "MidNotaNfeEvento", "MidNotaNfeEvento", 0, "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "ProtocoloEvento#ProtocoloEvento", "XmlEventoDistribuicao#XmlEventoDistribuicao");
			var service0 = new Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			var middleResult = service0.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntityFilter);
			// Projecting to a constant before Count avoids materializing the rows. Count runs the
			// query at once, unlike the paged methods, which return deferred queries.
			return middleResult.Select(MidNotaNfeEvento_Rep1 => 1).Count();
		}


		[InvokeAttribute(HasSideEffects=true)]
		[MidNotaNfeLogQueryCustomAuthorization()]
		[MidNotaNfeLogQueryCustomAuthorizationAuto()]
		public int GetMidNotaNfeLogCounting(string serializedEntitySearch) 
		{
				
			var serializedEntityFilter = serializedEntitySearch;
			// This field list is identical to the one in GetPagedMidNotaNfeLog. The same search
			// string therefore filters the count and the pages the same way, so the total and the
			// page contents agree.
			serializedEntityFilter = EntitySearch.FilterExpressionFields(serializedEntityFilter, "MidNotaNfeLog", "MidNotaNfeLog", 0, "CodStatusLog#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvioEmail#DataEnvioEmail", "DataEnvioMov#DataEnvioMov", "DataLote#DataLote", "DataRetornoEmail#DataRetornoEmail", "DataRetornoMov#DataRetornoMov", "DescrServico#DescrServico", "DescrServicoTipo#DescrServicoTipo", "DescrStatusLog#DescrStatus", "DescrStatusNota#DescrStatusNota", "Email#Email", "IdNota#IdNota", "IdNotaCc#IdNotaCc", "IdNotaNfeLog#IdNotaNfeLog", "IdServicoDetalhe#IdServicoDetalhe", "IdServicoTipo#IdServicoTipo", "LxGrupoServico#LxGrupoServico", "NrRecibo#NrRecibo", "Obs#Obs", "QtdeEnvio#QtdeEnvio", "XmlLote#XmlLote", "XmlRetorno#XmlRetorno", "Correcao#Correcao", "VersaoSchema#VersaoSchema");
			var service0 = new Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			var middleResult = service0.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntityFilter);
			// For example, if 95 rows match, a client paging with take=10 needs 10 calls, the last
			// one returning 5 rows.
			return middleResult.Select(MidNotaNfeLog_Rep1 => 1).Count();
		}


		[InvokeAttribute(HasSideEffects=true)]
		[MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public int GetMidNotaLoteCounting(string serializedEntitySearch) 
		{
				
			var serializedEntityFilter = serializedEntitySearch;
			// This field list is identical to the one in GetPagedMidNotaLote, which keeps the
			// count consistent with the lot pages.
			serializedEntityFilter = EntitySearch.FilterExpressionFields(serializedEntityFilter, "MidNotaLote", "MidNotaLote", 0, "DataLote#DataLote", "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo", "CnpjCpf#CnpjCpf", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", "DescrServico#DescrServico", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdNotaCc#IdNotaCc", "IdProduto#IdProduto", "IdServico#IdServico", "IdServicoTipo#IdServicoTipo", "IdToken#IdToken", "NfEmissao#NfEmissao", "NomeFantasiaApelido#NomeFantasiaApelido", "XmlLote#XmlLote");
			var service0 = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			var middleResult = service0.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntityFilter);
			return middleResult.Select(MidNotaLote_Rep2 => 1).Count();
		}


		/// <summary>
		/// Applies a client-side change to a note. The gate below accepts only the UpdateMidNotaNfe
		/// operation name.
		/// </summary>
		[UpdateAttribute()]
		[MidNotaNfeUpdateCustomAuthorizationAuto()]
		[MidNotaNfeUpdateCustomAuthorization()]
		public void UpdateMidNotaNfe(MidNotaNfe entity) 
		{
			if (!this.IsSecure)
			{
				// When the method is invoked directly rather than as the UpdateMidNotaNfe
				// operation, the auto-authorization attribute is evaluated by hand before any
				// change is applied.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && new string[] { "UpdateMidNotaNfe"}.Contains(this.ServiceContext.Operation.Name)))
				{
					var authorization = new MidNotaNfeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}					
			// ApplyChanges with ChangeOperation.Update registers the entity's changes on this
			// service's ObjectContext. No save happens in this method.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}
	}
}
