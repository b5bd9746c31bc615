/*
 * Exposes a read query that maps rows of the W_LJ_ETL_CRITICAS_NEGOCIOS set into
 * WLjEtlCriticasNegocios objects, plus a JSON entry point that returns the result of
 * GetWLjEtlCriticasNegociosNoAssociations. Before building the query, it may run an explicit
 * authorization check and record success in the shared IsSecure flag, so later calls on the same
 * instance skip it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using WCF = System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;

namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCriticasNegociosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCriticasNegociosDomainServiceCustomAuthorization()]
    public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
		[WLjEtlCriticasNegociosQueryCustomAuthorization()]
		[WLjEtlCriticasNegociosQueryCustomAuthorizationAuto()]
        public IQueryable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegocios()
        {
			if (!IsSecure)
			{
				// The commas around each name force a whole-name match: an operation named
				// "GetWLjEtlCriticas" would not match, because ",GetWLjEtlCriticas," is not in the
				// list. So the check runs when context is missing or another operation is calling
				// this method.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWLjEtlCriticasNegocios,GetJsonWLjEtlCriticasNegocios,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var authorizationResult = new WLjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
					// Later calls on this instance skip the check.
					IsSecure = true;
				}
			}
			
            // The query is only composed here and is not run against the database until it is
            // enumerated.
            var query = from entity0 in this.ObjectContext.W_LJ_ETL_CRITICAS_NEGOCIOS select new WLjEtlCriticasNegocios
			{
				CfNumero = entity0.CF_NUMERO,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CorrigidoErp = entity0.CORRIGIDO_ERP,
				CorrigidoLoja = entity0.CORRIGIDO_LOJA,
				Data = entity0.DATA,
				DataHoraCritica = entity0.DATA_HORA_CRITICA,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				GuidEtlCritica = entity0.GUID_ETL_CRITICA,
				GuidVendaSat = entity0.GUID_VENDA_SAT,
				IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,
				IdEtlTipo = entity0.ID_ETL_TIPO,
				Idprocesso = entity0.IDPROCESSO,
				Idsubprocesso = entity0.IDSUBPROCESSO,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				MotivoCritica = entity0.MOTIVO_CRITICA,
				NfNumero = entity0.NF_NUMERO,
				Pedido = entity0.PEDIDO,
				RomaneioProduto = entity0.ROMANEIO_PRODUTO,
				SerieNf = entity0.SERIE_NF,
				Terminal = entity0.TERMINAL,
				TipoRomaneio = entity0.TIPO_ROMANEIO,
				FiltroRep = "GUID_ETL_CRITICA=" + entity0.GUID_ETL_CRITICA_FILTRO,
				TabelaRep = "LJ_ETL_CRITICAS_NEGOCIOS"
			};
            // The query is passed by reference, so the hook can replace it, for example with added
            // filters, before it is returned.
            WLjEtlCriticasNegocios.OnSearching(ref query, false, null);
            return query;
        }

		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
		[WLjEtlCriticasNegociosQueryCustomAuthorization()]
		[WLjEtlCriticasNegociosQueryCustomAuthorizationAuto()]
        public IQueryable<WLjEtlCriticasNegocios> GetJsonWLjEtlCriticasNegociosNoAssociations()
        {
			// This carries the same authorization attributes as the main query.
			return GetWLjEtlCriticasNegociosNoAssociations();
		}
    }
}
