/*
 * Serves read-only searches over note batch data for the NFCe views: each query takes a serialized
 * entity search, checks authorization once, trims the search to the fields of each source entity,
 * and asks a separate domain service for that entity's rows. The IsSecure flag is shared state:
 * once a check passes it is set, and it is copied into every child service so they skip their own
 * checks. The MidNotaNFCeLoteMovEmail selection joins two sources on IdNota, while the
 * MidNotaLoteDelete queries project a single source. The Json-prefixed methods only delegate to
 * their counterparts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using System.Linq.Expressions;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Objects;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaLoteDeleteDS;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewVisoesNFCeDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]    
	[VisoesNFCeDSDomainServiceCustomAuthorization]
    public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
	
	
	#region Query methods
		
		#region Queries do contexto VisoesNFCeDSContext
		/// <general>
		/// Esta operação retorna uma lista de objetos MidNotaNFCeLoteMovEmailSelection por entitySearch serializada.		
		/// </general>
		[SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification = "Necessary for service model")]
		[QueryAttribute(HasSideEffects=true)]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations(string serializedEntitySearch) {
					// The check runs only while this instance is not yet marked secure, so a
					// service created by another one with IsSecure already true skips it entirely.
					if (!IsSecure) {
			// Commas on both sides force a whole-name match: operation
			// "GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations" becomes
			// ",GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations," and is found,
			// while a name that is only part of a listed name is not. When this method or its Json
			// counterpart is the operation being served, the auto attribute is not invoked here;
			// when any context is null, the block is skipped as well.
			if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !",GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations,GetJsonMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
				// A new attribute instance is built and asked directly, because this path is
				// reached from an operation whose own attributes belong to a different query.
				AuthorizationResult authorizationResult = new Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed) {
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Marking the instance secure makes later queries on it, and the child services
				// built below, skip their own checks.
				IsSecure = true;
			}
		}
		// The search is reduced to the fields of the first source (position 0), named as "view
		// field#source field" pairs. mn2 is created over mn1.GetEDM() so both queries come from
		// the same model, which the Join below relies on to combine them.
		string filteredExpression = serializedEntitySearch;filteredExpression = Beltaro.Tools.EntitySearch.FilterExpressionFields(filteredExpression, "MidNotaNFCeLoteMovEmailSelection", "MidNotaLoteMovEmail", 0, new string[] { "DataEnvio#DataEnvio", "IdNota#IdNota", "LxStatusEmail#LxStatusEmail", "DataEnvioNota#DataEnvioNota", "DataLote#DataLote", "DataRetorno#DataRetorno", "DataRetornoNota#DataRetornoNota", "DescGrupoEconomico#DescGrupoEconomico", "EmailEnvio#EmailEnvio", "IdGpecon#IdGpecon", "IdNotaLote#IdNotaLote", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IdServicoDetalhe#IdServicoDetalhe", "LxStatusLote#LxStatusLote", "NrReenvios#NrReenvios", "Obs#Obs" });MidNotaLoteMovEmailDSDomainService mn1 = new MidNotaLoteMovEmailDSDomainService(this.Headers) { IsSecure = IsSecure };MidNotaNfcDSDomainService mn2 = new MidNotaNfcDSDomainService(mn1.GetEDM(), this.Headers) { IsSecure = IsSecure };
			// The second source is filtered from the original serializedEntitySearch, not from
			// filteredExpression, so each source receives its own slice of the same search, with
			// position 1 and its own field list.
			var midNotaLoteMovEmail = mn1.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(filteredExpression);var midNotaNfc = mn2.GetMidNotaNfcByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNFCeLoteMovEmailSelection", "MidNotaNfc", 1, new string[] { "IdCadastro#IdCadastro", "ArquivoRecebido#ArquivoRecebido", "ChaveAcessoMid#ChaveAcessoMid", "ChaveAcessoRecebida#ChaveAcessoRecebida", "CheckSefaz#CheckSefaz", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "CodStatus#CodStatus", "ConsultaExterna#ConsultaExterna", "DataExportXmlS3#DataExportXmlS3", "DataHoraAutorizacao#DataHoraAutorizacao", "DataHoraCancelamento#DataHoraCancelamento", "DataHoraContingencia#DataHoraContingencia", "DataHoraDenegada#DataHoraDenegada", "DataHoraInutilizacao#DataHoraInutilizacao", "DataHoraRecepcao#DataHoraRecepcao", "DataHoraRetorno#DataHoraRetorno", "DescrStatus#DescrStatus", "GeradorContingencia#GeradorContingencia", "IndicaCancelada#IndicaCancelada", "JustificativaContingencia#JustificativaContingencia", "LxModeloNf#LxModeloNf", "LxStatusHubfiscal#LxStatusHubfiscal", "LxStatusNota#LxStatusNota", "LxTipoAutorizacao#LxTipoAutorizacao", "NfEmailTerceiro#NfEmailTerceiro", "NfEmissao#NfEmissao", "NfNumero#NfNumero", "NfNumeroFinal#NfNumeroFinal", "NfSerie#NfSerie", "NomeFantasiaApelido#NomeFantasiaApelido", "NumeroSerieSat#NumeroSerieSat", "ProtocoloAutorizacao#ProtocoloAutorizacao", "ProtocoloCancelamento#ProtocoloCancelamento", "ProtocoloDenegada#ProtocoloDenegada", "ProtocoloInutilizacao#ProtocoloInutilizacao", "Qrcode#Qrcode", "XmlDistribuicao#XmlDistribuicao", "XmlExportPath#XmlExportPath", "XmlRecebido#XmlRecebido" }));


// Inner join on IdNota: an email row with no note of the same IdNota is dropped, and one email row
// matching two note rows yields two results. Only DataEnvio, IdNota and LxStatusEmail from the
// email and IdCadastro from the note are copied; every other selection property keeps its default.
System.Linq.Expressions.Expression<Func<Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, int>> midNotaLoteMovEmail_ExSelect = MidNotaLoteMovEmail_Rep2 => MidNotaLoteMovEmail_Rep2.IdNota;System.Linq.Expressions.Expression<Func<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc, int>> midNotaNfc_ExSelect = MidNotaNfc_Rep2 => MidNotaNfc_Rep2.IdNota;var result = midNotaLoteMovEmail.Join(midNotaNfc, midNotaLoteMovEmail_ExSelect, midNotaNfc_ExSelect, 
			(MidNotaLoteMovEmail_Rep2, MidNotaNfc_Rep2) => new MidNotaNFCeLoteMovEmailSelection {
				DataEnvio = MidNotaLoteMovEmail_Rep2.DataEnvio,
				IdCadastro = MidNotaNfc_Rep2.IdCadastro,
				IdNota = MidNotaLoteMovEmail_Rep2.IdNota,
				LxStatusEmail = MidNotaLoteMovEmail_Rep2.LxStatusEmail
			});
				// The query is returned unexecuted, so further operators applied by the caller are
				// composed into the same query before it runs.
				return result;
    		}
        /// <summary>
        /// Json entry point that only forwards the search; its name appears in the inner method's
        /// skip list, so the auto check there does not repeat on this path.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto]
        [MidNotaLoteToLogQueryCustomAuthorization]
        public IQueryable<MidNotaLoteToLog> GetJsonMidNotaLoteToLogByEntitySearch(string serializedEntitySearch)
        {
            // Any check or filtering happens inside the called method; this wrapper adds nothing
            // to the result.
            return GetMidNotaLoteToLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same forwarding as above, for the variant without associations.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto]
        [MidNotaLoteToLogQueryCustomAuthorization]
        public IQueryable<MidNotaLoteToLog> GetJsonMidNotaLoteToLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaLoteToLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Wrapper with HasSideEffects false around an inner query marked true; in RIA Services a
        /// query with side effects is requested by POST, so the two entry points differ in how the
        /// client calls them.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [MidNotaLoteDeleteQueryCustomAuthorization]
        public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaLoteDeleteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Projects the MidNotaLoteDelete source after checking authorization and reducing the
        /// search to its six fields.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [MidNotaLoteDeleteQueryCustomAuthorization]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearch(string serializedEntitySearch)
        {
            // Same guard as the selection query, with MidNotaLoteDelete's auto attribute and
            // operation names.
            if (!IsSecure)
            {
                // Only this method and its Json wrapper are listed, so calling the NoAssociations
                // variant as the operation still makes this method run the check if it is reached
                // from there.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                    !",GetMidNotaLoteDeleteByEntitySearch,GetJsonMidNotaLoteDeleteByEntitySearch,".Contains(","+this.ServiceContext.Operation.Name+","))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set before the child service is created, so the value copied into it below
                    // is already true.
                    IsSecure = true;
                }
            }

            string filteredExpression = serializedEntitySearch;

            // Aplicando filtro automático nos campos selecionados a partir da EntitySearch conforme foi parametrizado em cada View Model.
            filteredExpression = Beltaro.Tools.EntitySearch.FilterExpressionFields(filteredExpression, "MidNotaLoteDelete", "MidNotaLoteDelete", 0, new string[] {"IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdNotaLoteDelete#IdNotaLoteDelete", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IndicaProcesso#IndicaProcesso"});

            // Instanciando os repositorios necessarios
            var midNotaLoteDeleteRep = new Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService(this.Headers) { IsSecure = this.IsSecure };

				// Only the filtered search is passed on, so fields outside the six listed do not
				// reach the child service.
				var midNotaLoteDelete = midNotaLoteDeleteRep.GetMidNotaLoteDeleteByEntitySearchNoAssociations(filteredExpression);
			// Each row is copied field by field into a new MidNotaLoteDelete; the copied fields
			// are the same six named in the filter map.
			var result = midNotaLoteDelete.Select(MidNotaLoteDelete_Rep1 => new MidNotaLoteDelete
			{
				IdNota = MidNotaLoteDelete_Rep1.IdNota,
				IdNotaLote = MidNotaLoteDelete_Rep1.IdNotaLote,
				IdNotaLoteDelete = MidNotaLoteDelete_Rep1.IdNotaLoteDelete,
				IdNotaLoteMov = MidNotaLoteDelete_Rep1.IdNotaLoteMov,
				IdNotaLoteMovEmail = MidNotaLoteDelete_Rep1.IdNotaLoteMovEmail,
				IndicaProcesso = MidNotaLoteDelete_Rep1.IndicaProcesso
			});
				// Returned without running; the caller's operators and enumeration trigger
				// execution.
				return result;
    		}
        [QueryAttribute(HasSideEffects = false)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [MidNotaLoteDeleteQueryCustomAuthorization]
        public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetMidNotaLoteDeleteByEntitySearch; only the operation names in the skip
        /// list differ, so a change to one should be mirrored in the other.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [MidNotaLoteDeleteQueryCustomAuthorization]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Lists this method and GetJsonMidNotaLoteDeleteByEntitySearchNoAssociations, the
                // wrapper that forwards to it.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                    !",GetMidNotaLoteDeleteByEntitySearchNoAssociations,GetJsonMidNotaLoteDeleteByEntitySearchNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            string filteredExpression = serializedEntitySearch;

            // Aplicando filtro automático nos campos selecionados a partir da EntitySearch conforme foi parametrizado em cada View Model.
            filteredExpression = Beltaro.Tools.EntitySearch.FilterExpressionFields(filteredExpression, "MidNotaLoteDelete", "MidNotaLoteDelete", 0, new string[] {"IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdNotaLoteDelete#IdNotaLoteDelete", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IndicaProcesso#IndicaProcesso"});

            // Instanciando os repositorios necessarios
            var midNotaLoteDeleteRep = new Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService(this.Headers) { IsSecure = this.IsSecure };

				// Calls the child service's NoAssociations query, which receives IsSecure from
				// this instance and so skips its own check once this one has passed.
				var midNotaLoteDelete = midNotaLoteDeleteRep.GetMidNotaLoteDeleteByEntitySearchNoAssociations(filteredExpression);
			var result = midNotaLoteDelete.Select(MidNotaLoteDelete_Rep1 => new MidNotaLoteDelete
			{
				IdNota = MidNotaLoteDelete_Rep1.IdNota,
				IdNotaLote = MidNotaLoteDelete_Rep1.IdNotaLote,
				IdNotaLoteDelete = MidNotaLoteDelete_Rep1.IdNotaLoteDelete,
				IdNotaLoteMov = MidNotaLoteDelete_Rep1.IdNotaLoteMov,
				IdNotaLoteMovEmail = MidNotaLoteDelete_Rep1.IdNotaLoteMovEmail,
				IndicaProcesso = MidNotaLoteDelete_Rep1.IndicaProcesso
			});
				return result;
    		}
        /// <summary>
        /// Returns IEnumerable rather than IQueryable, so the caller cannot add operators that are
        /// translated into the store query.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaLoteMovEmailNFe> GetJsonMidNotaLoteMovEmailNFeByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaLoteMovEmailNFeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Forwards to the NoAssociations variant with the search unchanged.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization]
        public IEnumerable<MidNotaLoteMovEmailNFe> GetJsonMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Forwards the search to the NFe selection query; authorization and filtering are left to
        /// that method.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification="Necessary for service model")]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetJsonMidNotaNFeLoteMovEmailSelectionByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaNFeLoteMovEmailSelectionByEntitySearch(serializedEntitySearch);
        }
    	#endregion
	#endregion
    }
}
