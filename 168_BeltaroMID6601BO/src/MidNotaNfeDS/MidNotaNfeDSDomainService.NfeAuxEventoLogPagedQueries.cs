/*
 * Serves paged, filtered queries over NFe notes and their events as part of the domain service,
 * plus JSON-named operations that forward to the paged ones. Each paged query first checks
 * authorization unless the instance is already marked secure. It then rewrites the serialized
 * search through EntitySearch.FilterExpressionFields and hands that text to a helper domain
 * service built on the same EDM and headers. The helper's filtered rows are ordered, projected
 * into the returned type and cut to one page with Skip/Take. The IsSecure flag is shared state: it
 * is set after a manual authorization passes and is copied into each helper service.
 */
using System;
using System.Linq;
using System.Data;

using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

using System.Security.Principal;

using System.Data.Objects;

using System.Data.SqlClient;
using Beltaro.Data;
using System.Data.Objects.DataClasses;

using Newtonsoft.Json;

using Beltaro.Tools;

using System.Resources;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {

        
        #region Métodos Expostos

        #region Query

        /// <summary>
        /// Consulta paginada de MidNotaNfeAux com filtro da pesquisa rápida serializado em EntitySearch
        /// </summary>
        [Query(HasSideEffects = true)]
		[MidNotaNfeAuxQueryCustomAuthorizationAuto()]
        [MidNotaNfeAuxQueryCustomAuthorization()]
        public IQueryable<MidNotaNfeAux> GetPagedMidNotaNfeAux(string serializedEntitySearch, int skip, int take)
        {
            #region Authorize
            // Authorization is only evaluated while the instance is not yet marked secure, so
            // later calls on the same instance skip it.
            if (!this.IsSecure) {
                // The check runs manually when there is no operation context, or when the current
                // operation is neither of the two listed names. Wrapping both the list and the
                // name in commas makes only whole names match: ",GetPagedMidNotaNfeAux," is found,
                // but a partial name such as ",GetPaged," is not. For the listed operations, the
                // authorization attributes on the invoked method apply instead.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaNfeAux,GetJsonPagedMidNotaNfeAux,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    // The same Auto attribute that decorates the method is instantiated and run
                    // against this service instance.
                    var authResult = new MidNotaNfeAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Anything other than Allowed stops the query before any search text is
                    // processed.
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                        // The attribute's error message is surfaced to the client as a
                        // DomainException.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Marking the instance secure lets nested calls that reach this check again
                    // skip it.
                    this.IsSecure = true;
                }
            }
            #endregion

            
            // Each call passes an entity name pair and a list of "name#name" entries, and its
            // result replaces serializedEntitySearch, so each later call works on the previous
            // output. Some entries pair different names, e.g.
            // "LxStatusNotaInutilizacao#LxStatusNota" links the projected property to the source
            // column it is copied from.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNfeAux", "MidNotaNfe", 0, new string[] {
                "ArquivoRecebido#ArquivoRecebido", 
                "ChaveAcessoMid#ChaveAcessoMid", 
                "ChaveAcessoRecebida#ChaveAcessoRecebida", 
                "CnpjCpf#CnpjCpf", 
                "CodigoPfj#CodigoPfj", 
                "CodStatus#CodStatus", 
                "ConsultaExterna#ConsultaExterna", 
                "DataHoraAutorizacao#DataHoraAutorizacao", 
                "DataHoraCancelamento#DataHoraCancelamento", 
                "DataHoraContingencia#DataHoraContingencia", 
                "DataHoraDenegada#DataHoraDenegada", 
                "DataHoraInutilizacao#DataHoraInutilizacao", 
                "DataHoraRecepcao#DataHoraRecepcao", 
                "DataHoraRetorno#DataHoraRetorno", 
                "DescGrupoEconomico#DescGrupoEconomico", 
                "DescrStatus#DescrStatus", 
                "IdCadastro#IdCadastro", 
                "IdGpecon#IdGpecon", 
                "IdNota#IdNota", 
                "IndicaCancelada#IndicaCancelada", 
                "JustificativaContingencia#JustificativaContingencia", 
                "LxStatusNota#LxStatusNota", 
                "LxTipoAutorizacao#LxTipoAutorizacao", 
                "NfEmailTerceiro#NfEmailTerceiro", 
                "NfEmissao#NfEmissao", 
                "NfNumero#NfNumero", 
                "NfNumeroFinal#NfNumeroFinal", 
                "NfSerie#NfSerie", 
                "NomeFantasiaApelido#NomeFantasiaApelido", 
                "ProtocoloAutorizacao#ProtocoloAutorizacao", 
                "ProtocoloCancelamento#ProtocoloCancelamento", 
                "ProtocoloDenegada#ProtocoloDenegada", 
                "ProtocoloInutilizacao#ProtocoloInutilizacao", 
                "XmlDistribuicao#XmlDistribuicao", 
                "XmlRecebido#XmlRecebido", 
                "LxStatusNotaInutilizacao#LxStatusNota", 
                "IndicaMigracao#IndicaMigracao", 
                "LxStatusHubfiscal#LxStatusHubfiscal", 
                "ProtocoloContingencia#ProtocoloContingencia", 
                "XmlExportPath#XmlExportPath", 
                
            });

            // Same rewriting for the event entity's fields, applied to the already rewritten text.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNfeEvento", "MidNotaNfeEvento", 0, new string[] {
                "DescrServicoTipo#DescrServicoTipo", 
                "IdNota#IdNota", 
                "IdServicoDetalhe#IdServicoDetalhe", 
                "LxGrupoServico#LxGrupoServico", 
                "ProtocoloEvento#ProtocoloEvento", 
                "XmlEventoDistribuicao#XmlEventoDistribuicao", 
                
            });

            // Log fields; here several pairs rename, e.g. "CodStatusLog#CodStatus" and
            // "DescrStatusLog#DescrStatus".
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNfeLog", "MidNotaNfeLog", 0, new string[] {
                "CodStatusLog#CodStatus", 
                "CodStatusNota#CodStatusNota", 
                "DataEnvioEmail#DataEnvioEmail", 
                "DataEnvioMov#DataEnvioMov", 
                "DataLote#DataLote", 
                "DataRetornoEmail#DataRetornoEmail", 
                "DataRetornoMov#DataRetornoMov", 
                "DescrServico#DescrServico", 
                "DescrServicoTipo#DescrServicoTipo", 
                "DescrStatusLog#DescrStatus", 
                "DescrStatusNota#DescrStatusNota", 
                "Email#Email", 
                "IdNota#IdNota", 
                "IdNotaCc#IdNotaCc", 
                "IdNotaNfeLog#IdNotaNfeLog", 
                "IdServicoDetalhe#IdServicoDetalhe", 
                "IdServicoTipo#IdServicoTipo", 
                "LxGrupoServico#LxGrupoServico", 
                "NrRecibo#NrRecibo", 
                "Obs#Obs", 
                "QtdeEnvio#QtdeEnvio", 
                "XmlLote#XmlLote", 
                "XmlRetorno#XmlRetorno", 
                "Correcao#Correcao", 
                "VersaoSchema#VersaoSchema", 
                
            });

            // Last rewrite, for the lote entity; the text after this step is what the helper query
            // receives.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLote", "MidNotaLote", 0, new string[] {
                "DataLote#DataLote", 
                "DescrServicoTipo#DescrServicoTipo", 
                "IdNota#IdNota", 
                "IdNotaLote#IdNotaLote", 
                "IdServicoDetalhe#IdServicoDetalhe", 
                "LxGrupoServico#LxGrupoServico", 
                "LxStatusLote#LxStatusLote", 
                "NrRecibo#NrRecibo", 
                "CnpjCpf#CnpjCpf", 
                "DescGrupoEconomico#DescGrupoEconomico", 
                "DescrProduto#DescrProduto", 
                "DescrServico#DescrServico", 
                "IdCadastro#IdCadastro", 
                "IdGpecon#IdGpecon", 
                "IdMidPfj#IdMidPfj", 
                "IdNotaCc#IdNotaCc", 
                "IdProduto#IdProduto", 
                "IdServico#IdServico", 
                "IdServicoTipo#IdServicoTipo", 
                "IdToken#IdToken", 
                "NfEmissao#NfEmissao", 
                "NomeFantasiaApelido#NomeFantasiaApelido", 
                "XmlLote#XmlLote", 
                
            });

						
            // A separate service instance runs the underlying query; copying IsSecure gives it the
            // same authorization state as this one.
            MidNotaNfeDSDomainService midnotanfedsdomainservice = new MidNotaNfeDSDomainService(this.GetEDM(), Headers)
            {
                IsSecure = IsSecure
            };
            
            // Ordering by IdNota is required before Skip in LINQ to Entities and keeps page
            // boundaries stable between requests.
            var query1 = midnotanfedsdomainservice.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(MidNotaNfe_Rep1 => MidNotaNfe_Rep1.IdNota);
			// The projection runs inside the same IQueryable, so it becomes part of the database
			// query rather than a pass over loaded rows.
			var query2 = from MidNotaNfe_Rep1 in query1
			select new MidNotaNfeAux
			{
				// Fields are copied one to one from MidNotaNfe, except JustificativaInutilizacao,
				// which gets a constant, and LxStatusNotaInutilizacao, which repeats LxStatusNota.
				ArquivoRecebido = MidNotaNfe_Rep1.ArquivoRecebido,
				ChaveAcessoMid = MidNotaNfe_Rep1.ChaveAcessoMid,
				ChaveAcessoRecebida = MidNotaNfe_Rep1.ChaveAcessoRecebida,
				CnpjCpf = MidNotaNfe_Rep1.CnpjCpf,
				CodigoPfj = MidNotaNfe_Rep1.CodigoPfj,
				CodStatus = MidNotaNfe_Rep1.CodStatus,
				ConsultaExterna = MidNotaNfe_Rep1.ConsultaExterna,
				DataHoraAutorizacao = MidNotaNfe_Rep1.DataHoraAutorizacao,
				DataHoraCancelamento = MidNotaNfe_Rep1.DataHoraCancelamento,
				DataHoraContingencia = MidNotaNfe_Rep1.DataHoraContingencia,
				DataHoraDenegada = MidNotaNfe_Rep1.DataHoraDenegada,
				DataHoraInutilizacao = MidNotaNfe_Rep1.DataHoraInutilizacao,
				DataHoraRecepcao = MidNotaNfe_Rep1.DataHoraRecepcao,
				DataHoraRetorno = MidNotaNfe_Rep1.DataHoraRetorno,
				DescGrupoEconomico = MidNotaNfe_Rep1.DescGrupoEconomico,
				DescrStatus = MidNotaNfe_Rep1.DescrStatus,
				IdCadastro = MidNotaNfe_Rep1.IdCadastro,
				IdGpecon = MidNotaNfe_Rep1.IdGpecon,
				IdNota = MidNotaNfe_Rep1.IdNota,
				IndicaCancelada = MidNotaNfe_Rep1.IndicaCancelada,
				JustificativaContingencia = MidNotaNfe_Rep1.JustificativaContingencia,
				JustificativaInutilizacao = "",
				LxStatusNota = MidNotaNfe_Rep1.LxStatusNota,
				LxTipoAutorizacao = MidNotaNfe_Rep1.LxTipoAutorizacao,
				NfEmailTerceiro = MidNotaNfe_Rep1.NfEmailTerceiro,
				NfEmissao = MidNotaNfe_Rep1.NfEmissao,
				NfNumero = MidNotaNfe_Rep1.NfNumero,
				NfNumeroFinal = MidNotaNfe_Rep1.NfNumeroFinal,
				NfSerie = MidNotaNfe_Rep1.NfSerie,
				NomeFantasiaApelido = MidNotaNfe_Rep1.NomeFantasiaApelido,
				ProtocoloAutorizacao = MidNotaNfe_Rep1.ProtocoloAutorizacao,
				ProtocoloCancelamento = MidNotaNfe_Rep1.ProtocoloCancelamento,
				ProtocoloDenegada = MidNotaNfe_Rep1.ProtocoloDenegada,
				ProtocoloInutilizacao = MidNotaNfe_Rep1.ProtocoloInutilizacao,
				XmlDistribuicao = MidNotaNfe_Rep1.XmlDistribuicao,
				XmlRecebido = MidNotaNfe_Rep1.XmlRecebido,
				LxStatusNotaInutilizacao = MidNotaNfe_Rep1.LxStatusNota
			};

			// Paging is composed onto the query and executes when enumerated; e.g. skip=40,
			// take=20 yields the 41st to 60th notes in IdNota order.
			return query2.Skip(skip).Take(take);
        }

        /// <summary>
		/// Consulta paginada de MidNotaNfeEventoToJSON com filtro da pesquisa rápida serializado em EntitySearch
		/// </summary>
		[MidNotaNfeEventoQueryCustomAuthorizationAuto()]
		[MidNotaNfeEventoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidNotaNfeEvento> GetJsonPagedMidNotaNfeEvento(string serializedEntitySearch, int skip, int take) {
			// Same arguments and result as the paged event query; only the Query attribute
			// differs, with HasSideEffects=false instead of true, which in RIA Services lets the
			// call go as GET rather than POST.
			return GetPagedMidNotaNfeEvento(serializedEntitySearch, skip, take);
		}


		/// <summary>
		/// Consulta paginada de MidNotaNfeEvento com filtro da pesquisa rápida serializado em EntitySearch
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidNotaNfeEventoQueryCustomAuthorizationAuto()]
		[MidNotaNfeEventoQueryCustomAuthorization()]
        public IQueryable<MidNotaNfeEvento> GetPagedMidNotaNfeEvento(string serializedEntitySearch, int skip, int take) {
			#region Authorize
			// Same guard as the Aux query, with this operation pair in the name list.
			if (!this.IsSecure) {
				// Comma-wrapped matching again prevents partial names from passing; outside these
				// two operations the check is done here.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaNfeEvento,GetJsonPagedMidNotaNfeEvento,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
					// Uses the event Auto attribute, so event access is judged separately from
					// note access.
					var authResult = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// A denied result aborts before the search text is touched.
					if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
						// The attribute's message becomes the DomainException text seen by the
						// caller.
						throw new DomainException(authResult.ErrorMessage);
					}
					// Later checks on this instance are skipped once this succeeds.
					this.IsSecure = true;
				}
			}
			#endregion
			
			// Only the event field list is applied here, since the query reads events alone.
			serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNfeEvento", "MidNotaNfeEvento", 0, new string[] {
                "DescrServicoTipo#DescrServicoTipo", 
                "IdNota#IdNota", 
                "IdServicoDetalhe#IdServicoDetalhe", 
                "LxGrupoServico#LxGrupoServico", 
                "ProtocoloEvento#ProtocoloEvento", 
                "XmlEventoDistribuicao#XmlEventoDistribuicao", 
                
            });
			
			// The helper is the event domain service, built on the same EDM and headers and given
			// the current IsSecure state.
			Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService midnotanfeeventodsdomainservice = new Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService(this.GetEDM(), Headers) {
				IsSecure = IsSecure
			};
		    
			// The second key orders events of the same note, so rows sharing an IdNota do not
			// shift between pages.
			var query1 = midnotanfeeventodsdomainservice.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(MidNotaNfeEvento_Rep1 => MidNotaNfeEvento_Rep1.IdNota).ThenBy(MidNotaNfeEvento_Rep1 => MidNotaNfeEvento_Rep1.IdServicoDetalhe);
			
			// Only these six properties are filled on each returned MidNotaNfeEvento.
			var query2 = from MidNotaNfeEvento_Rep1 in query1
			select new MidNotaNfeEvento
			{
				// Values are copied under the same property names as the source row.
				DescrServicoTipo = MidNotaNfeEvento_Rep1.DescrServicoTipo,
				IdNota = MidNotaNfeEvento_Rep1.IdNota,
				IdServicoDetalhe = MidNotaNfeEvento_Rep1.IdServicoDetalhe,
				LxGrupoServico = MidNotaNfeEvento_Rep1.LxGrupoServico,
				ProtocoloEvento = MidNotaNfeEvento_Rep1.ProtocoloEvento,
				XmlEventoDistribuicao = MidNotaNfeEvento_Rep1.XmlEventoDistribuicao
			};

			// With skip=0, take=10 this returns the first ten events by IdNota, then
			// IdServicoDetalhe.
			return query2.Skip(skip).Take(take);
		}

		/// <summary>
		/// Consulta paginada de MidNotaNfeLogToJSON com filtro da pesquisa rápida serializado em EntitySearch
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidNotaNfeLogQueryCustomAuthorizationAuto()]
		[MidNotaNfeLogQueryCustomAuthorization()]
		public IQueryable<MidNotaNfeLog> GetJsonPagedMidNotaNfeLog(string serializedEntitySearch, int skip, int take) {
			// Result is whatever GetPagedMidNotaNfeLog returns for the same arguments; this
			// operation differs only by HasSideEffects=false.
			return GetPagedMidNotaNfeLog(serializedEntitySearch, skip, take);
		}
        #endregion

        #endregion       
    }
}
