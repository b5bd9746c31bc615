/*
 * Exposes read-only views as RIA query operations built on other domain services rather than on
 * direct table access. Each main query runs a manual authorization check unless it was entered as
 * its own service operation. It then rewrites the caller's serialized search so view field names
 * address the source entity, asks a helper domain service for that entity, and projects the rows
 * into the view type. IsSecure is set once authorization passes and is handed to every helper
 * service; the Json methods only delegate to their main query.
 */
using System;
using System.Transactions;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business;
using Beltaro.Business.Tools;
using Beltaro.Resources.Localization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
		
			#region Queries

		/// <summary>
		/// Builds the MidServidorIIS view from MidServidor records, copying ten fields.
		/// HasSideEffects = true makes RIA Services invoke it as a POST.
		/// </summary>
		[MidServidorIISQueryCustomAuthorizationAuto()]
		[MidServidorIISQueryCustomAuthorization()]
		
	    [QueryAttribute(HasSideEffects = true)]
	    public IQueryable<MidServidorIIS> GetMidServidorIISByEntitySearch(String serializedEntitySearch)
	    {
			#region Verifica segurança do DomainService
			
			// When IsSecure is already true, for example when a caller passed its own state in,
			// the whole check is skipped.
			if (!IsSecure)
			{
				// The surrounding commas make the match whole-name only. The operation name
				// "GetMidServidorIISByEntitySearch" becomes ",GetMidServidorIISByEntitySearch,",
				// which is found. A name such as "MidServidorIISByEntitySearch" is not found,
				// because it is not preceded by a comma in the list. When the framework entered
				// through this method or its Json twin, the manual check is skipped. Calls from
				// other code, or calls with no service context, run it instead.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidServidorIISByEntitySearch,GetJsonMidServidorIISByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Runs the automatic authorization attribute by hand; any result other than
					// Allowed aborts the query with that result's message.
					var ret = new MidServidorIISQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(ret.ErrorMessage);
					this.IsSecure = true;
				}
			}
			
			#endregion
			
			#region Verifica e processa os EntitySearch
			
			// A null or empty search gives an empty list instead of a deserialization call. The
			// parsed list is used only by OnSearching below, not by the helper query.
			List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string strEntitySearch = serializedEntitySearch;
			// Maps each view field to the MidServidor field of the same name ("name#name" pairs).
			// The map also lists MidServidor fields such as Inativo and the Smtp ones, which the
			// projection below does not copy.
			strEntitySearch = EntitySearch.FilterExpressionFields(strEntitySearch, "MidServidorIIS", "MidServidor", 0, new string[] { "IdServidor#IdServidor", "LxTipoServidor#LxTipoServidor", "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", "Inativo#Inativo", "IndicaCriptografado#IndicaCriptografado", "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "UidGrupoAcesso#UidGrupoAcesso" });
			#endregion
			
			#region Instancia os DomainServices necessários
			
			// The helper service gets this call's headers and security state, so authorization
			// passed here travels with it.
			var svcMidServidorDS = new MidServidorDSDomainService(this.Headers) { IsSecure = this.IsSecure };
			
			#endregion
			
			#region Executa GetMidServidorByEntitySearchNoAssociations
			// The helper returns a query, not loaded rows; nothing runs against the data source
			// until the final result is enumerated.
			var query_GetMidServidorByEntitySearchNoAssociations = svcMidServidorDS.GetMidServidorByEntitySearchNoAssociations(strEntitySearch);
			#endregion
			
			#region SELECT MidServidorIIS
			{
				// Fields not listed here keep their default values in every MidServidorIIS
				// produced.
				var result = query_GetMidServidorByEntitySearchNoAssociations.Select(MidServidor_Rep1 => new MidServidorIIS
				{
					IdServidor = MidServidor_Rep1.IdServidor,
					LxTipoServidor = MidServidor_Rep1.LxTipoServidor,
					ProxyDominioUsuario = MidServidor_Rep1.ProxyDominioUsuario,
					ProxyIndicaUsuarioFixo = MidServidor_Rep1.ProxyIndicaUsuarioFixo,
					ProxyPorta = MidServidor_Rep1.ProxyPorta,
					ProxySenhaUsuario = MidServidor_Rep1.ProxySenhaUsuario,
					ProxyServidor = MidServidor_Rep1.ProxyServidor,
					ProxyUsuario = MidServidor_Rep1.ProxyUsuario,
					ProxyUtiliza = MidServidor_Rep1.ProxyUtiliza,
					Servidor = MidServidor_Rep1.Servidor
				});
				// Passes the query by ref so OnSearching can replace it with a different query
				// built from the parsed search list. The false argument is the only difference
				// from the NoAssociations variant.
				MidServidorIIS.OnSearching(ref result, false, lstEntitySearch);
				return result;
			}
			#endregion
	    }

		/// <summary>
		/// Delegates directly; its own name is in the callee's operation list, so the callee skips
		/// the manual check.
		/// </summary>
		[MidServidorIISQueryCustomAuthorizationAuto()]
		[MidServidorIISQueryCustomAuthorization()]
		
	    [QueryAttribute(HasSideEffects = false)]
	    public IQueryable<MidServidorIIS> GetJsonMidServidorIISByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			return GetMidServidorIISByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline as GetMidServidorIISByEntitySearch, with its own operation names in the
		/// security list and true passed to OnSearching.
		/// </summary>
		[MidServidorIISQueryCustomAuthorizationAuto()]
		[MidServidorIISQueryCustomAuthorization()]
		
	    [QueryAttribute(HasSideEffects = true)]
	    public IQueryable<MidServidorIIS> GetMidServidorIISByEntitySearchNoAssociations(String serializedEntitySearch)
	    {
			#region Verifica segurança do DomainService
			
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidServidorIISByEntitySearchNoAssociations,GetJsonMidServidorIISByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var ret = new MidServidorIISQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(ret.ErrorMessage);
					this.IsSecure = true;
				}
			}
			
			#endregion
			
			#region Verifica e processa os EntitySearch
			
			// As above, a null or empty search yields an empty list.
			List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string strEntitySearch = serializedEntitySearch;
			strEntitySearch = EntitySearch.FilterExpressionFields(strEntitySearch, "MidServidorIIS", "MidServidor", 0, new string[] { "IdServidor#IdServidor", "LxTipoServidor#LxTipoServidor", "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", "Inativo#Inativo", "IndicaCriptografado#IndicaCriptografado", "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "UidGrupoAcesso#UidGrupoAcesso" });
			#endregion
			
			#region Instancia os DomainServices necessários
			
			var svcMidServidorDS = new MidServidorDSDomainService(this.Headers) { IsSecure = this.IsSecure };
			
			#endregion
			
			#region Executa GetMidServidorByEntitySearchNoAssociations
			var query_GetMidServidorByEntitySearchNoAssociations = svcMidServidorDS.GetMidServidorByEntitySearchNoAssociations(strEntitySearch);
			#endregion
			
			#region SELECT MidServidorIIS
			{
				var result = query_GetMidServidorByEntitySearchNoAssociations.Select(MidServidor_Rep1 => new MidServidorIIS
				{
					IdServidor = MidServidor_Rep1.IdServidor,
					LxTipoServidor = MidServidor_Rep1.LxTipoServidor,
					ProxyDominioUsuario = MidServidor_Rep1.ProxyDominioUsuario,
					ProxyIndicaUsuarioFixo = MidServidor_Rep1.ProxyIndicaUsuarioFixo,
					ProxyPorta = MidServidor_Rep1.ProxyPorta,
					ProxySenhaUsuario = MidServidor_Rep1.ProxySenhaUsuario,
					ProxyServidor = MidServidor_Rep1.ProxyServidor,
					ProxyUsuario = MidServidor_Rep1.ProxyUsuario,
					ProxyUtiliza = MidServidor_Rep1.ProxyUtiliza,
					Servidor = MidServidor_Rep1.Servidor
				});
				// The true flag here is the only behavioural difference from the other
				// MidServidorIIS query.
				MidServidorIIS.OnSearching(ref result, true, lstEntitySearch);
				return result;
			}
			#endregion
	    }

		/// <summary>
		/// Json entry point that returns the selection query typed as IEnumerable and adds no
		/// logic.
		/// </summary>
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
		
	    [QueryAttribute(HasSideEffects = false)]
	    public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetJsonMidNotaNFCeLoteMovEmailSelectionByEntitySearch(String serializedEntitySearch)
		{
			return GetMidNotaNFCeLoteMovEmailSelectionByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Joins email-lot movement records with notes to produce one selection row per matching
		/// pair. No search list is parsed here and OnSearching is not called.
		/// </summary>
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
		
	    [QueryAttribute(HasSideEffects = true)]
	    public IQueryable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelectionByEntitySearch(String serializedEntitySearch)
	    {
			#region Verifica segurança do DomainService
			
			if (!IsSecure)
			{
				// Same whole-name comma match as in the other queries, with this method's and its
				// Json twin's names.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNFCeLoteMovEmailSelectionByEntitySearch,GetJsonMidNotaNFCeLoteMovEmailSelectionByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var ret = new MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(ret.ErrorMessage);
					this.IsSecure = true;
				}
			}
			
			#endregion
			
			#region Verifica e processa os EntitySearch
			
			string strEntitySearch = serializedEntitySearch;
			// Adapts the view search to MidNotaLoteMovEmail fields. Several listed fields, such as
			// DataLote or NrReenvios, are not copied into the selection.
			strEntitySearch = EntitySearch.FilterExpressionFields(strEntitySearch, "MidNotaNFCeLoteMovEmailSelection", "MidNotaLoteMovEmail", 0, new string[] { "DataEnvio#DataEnvio", "IdNota#IdNota", "LxStatusEmail#LxStatusEmail", "DataEnvioNota#DataEnvioNota", "DataLote#DataLote", "DataRetorno#DataRetorno", "DataRetornoNota#DataRetornoNota", "DescGrupoEconomico#DescGrupoEconomico", "EmailEnvio#EmailEnvio", "IdGpecon#IdGpecon", "IdNotaLote#IdNotaLote", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IdServicoDetalhe#IdServicoDetalhe", "LxStatusLote#LxStatusLote", "NrReenvios#NrReenvios", "Obs#Obs" });
			#endregion
			
			#region Instancia os DomainServices necessários
			
			// The email-lot service is created first because the note service below reuses its
			// data model.
			var svcMidNotaLoteMovEmailDS = new MidNotaLoteMovEmailDSDomainService(this.Headers) { IsSecure = this.IsSecure };
			// Building the note service on the same EDM keeps both queries on one context. Entity
			// Framework rejects a LINQ query that mixes queries from different contexts, so the
			// join below needs this shared EDM.
			var svcMidNotaNfcDS = new MidNotaNfcDSDomainService(svcMidNotaLoteMovEmailDS.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			
			#endregion
			
			#region Executa GetMidNotaLoteMovEmailByEntitySearchNoAssociations
			// Filters only the movement side; the note side gets its own filtered search next.
			var query_MidNotaLoteMovEmail_Rep2 = svcMidNotaLoteMovEmailDS.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(strEntitySearch);
			#endregion

			#region Executa GetMidNotaNfcByEntitySearchNoAssociations
			// Filters the note side from the original serialized search, not from strEntitySearch,
			// and passes 1 where the movement side passes 0. Note fields such as IdCadastro can
			// therefore filter the notes even though only IdCadastro reaches the result.
			var query_MidNotaNfc_Rep2 = svcMidNotaNfcDS.GetMidNotaNfcByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNFCeLoteMovEmailSelection", "MidNotaNfc", 1, new string[]{"IdCadastro#IdCadastro", "ArquivoRecebido#ArquivoRecebido", "ChaveAcessoMid#ChaveAcessoMid", "ChaveAcessoRecebida#ChaveAcessoRecebida", "CheckSefaz#CheckSefaz", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "CodStatus#CodStatus", "ConsultaExterna#ConsultaExterna", "DataExportXmlS3#DataExportXmlS3", "DataHoraAutorizacao#DataHoraAutorizacao", "DataHoraCancelamento#DataHoraCancelamento", "DataHoraContingencia#DataHoraContingencia", "DataHoraDenegada#DataHoraDenegada", "DataHoraInutilizacao#DataHoraInutilizacao", "DataHoraRecepcao#DataHoraRecepcao", "DataHoraRetorno#DataHoraRetorno", "DescrStatus#DescrStatus", "GeradorContingencia#GeradorContingencia", "IndicaCancelada#IndicaCancelada", "JustificativaContingencia#JustificativaContingencia", "LxModeloNf#LxModeloNf", "LxStatusHubfiscal#LxStatusHubfiscal", "LxStatusNota#LxStatusNota", "LxTipoAutorizacao#LxTipoAutorizacao", "NfEmailTerceiro#NfEmailTerceiro", "NfEmissao#NfEmissao", "NfNumero#NfNumero", "NfNumeroFinal#NfNumeroFinal", "NfSerie#NfSerie", "NomeFantasiaApelido#NomeFantasiaApelido", "NumeroSerieSat#NumeroSerieSat", "ProtocoloAutorizacao#ProtocoloAutorizacao", "ProtocoloCancelamento#ProtocoloCancelamento", "ProtocoloDenegada#ProtocoloDenegada", "ProtocoloInutilizacao#ProtocoloInutilizacao", "Qrcode#Qrcode", "XmlDistribuicao#XmlDistribuicao", "XmlExportPath#XmlExportPath", "XmlRecebido#XmlRecebido"}));
			#endregion

			#region SELECT MidNotaNFCeLoteMovEmailSelection
			{
				// Inner join on IdNota. A movement with no matching note is dropped. Duplicate
				// IdNota values multiply rows: one movement with IdNota 5 and two notes with
				// IdNota 5 yield two selection rows.
				var result = from  
						MidNotaLoteMovEmail_Rep2  
						in   
						query_MidNotaLoteMovEmail_Rep2 
					join 
						MidNotaNfc_Rep2 
						in 
						query_MidNotaNfc_Rep2 
					on 
						 MidNotaLoteMovEmail_Rep2.IdNota equals 
						 MidNotaNfc_Rep2.IdNota					select new MidNotaNFCeLoteMovEmailSelection 
					{
						// DataEnvio, IdNota and LxStatusEmail come from the movement and
						// IdCadastro from the note; all other selection fields stay at their
						// defaults.
						DataEnvio = MidNotaLoteMovEmail_Rep2.DataEnvio,
						IdCadastro = MidNotaNfc_Rep2.IdCadastro,
						IdNota = MidNotaLoteMovEmail_Rep2.IdNota,
						LxStatusEmail = MidNotaLoteMovEmail_Rep2.LxStatusEmail
					};
				// Returned unexecuted, so callers can keep composing filters, ordering or paging
				// before it runs.
				return result;
			}
			#endregion
	    }

		/// <summary>
		/// Json entry point for the NoAssociations selection query; it only forwards the serialized
		/// search and returns the result typed as IEnumerable.
		/// </summary>
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
		
	    [QueryAttribute(HasSideEffects = false)]
	    public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetJsonMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			return GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion

      }
}
