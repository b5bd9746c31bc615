using Beltaro.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios {
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	// Implements application logic using the POS9502 context.
	public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
    	/// <summary>
    	/// HasSideEffects = true marks this query as changing state, since the first call can set
    	/// IsSecure.
    	/// </summary>
    	[LjEtlCriticasNegociosQueryCustomAuthorization]
		[LjEtlCriticasNegociosQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlCriticasNegocios> GetLjEtlCriticasNegociosNoAssociations()
		{
			// This callback can be called multiple times, and this guard protects against that.
			if (this.IsSecure == false) { // Start: Automatically generated authorization code - please DO NOT MODIFY - Mirror/Beltaro.Handlebars_2015/0/Templates/Core_Backend_Server/BusinessObjects/DomainService.cs 
				// When any context is missing or the operation is not listed, the check runs; the
				// two listed operations are checked by their attributes.
				if ((this.AuthorizationContext == null) 
							|| (this.ServiceContext == null) 
							|| (this.ServiceContext.Operation == null)
							|| !(",GetLjEtlCriticasNegociosNoAssociations,GetJsonLjEtlCriticasNegociosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
				{
					// Invoke class-level user access methods with the current class and operation types (for example CanView, CanEdit, CanDelete, CanAdd)
					var securityResult = new LjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Anything other than Allowed, including a denial with no message, stops the
					// query before a query object is built.
					if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)	
					{
						throw new DomainException(securityResult.ErrorMessage);
					}	
 				
					// Set the flag so this guard block on this operation is not called again.
					this.IsSecure = true;
				}
			} // End: Automatically generated authorization code

			// Start: Method Body - Defined in partial domain service class - Mirror/Beltaro.Handlebars_2015/0/Templates/Core_Backend_Server/BusinessObjects/DomainService.cs 
			return from entity0 in this.ObjectContext.LJ_ETL_CRITICAS_NEGOCIOS
				   select new LjEtlCriticasNegocios
				   {
                 
					// The projection is built as an IQueryable and not run here, so filters,
					// sorting and paging added by the caller are translated into the same store
					// query.
					CfNumero =  entity0.CF_NUMERO 
,
					CodigoFilial =  entity0.CODIGO_FILIAL 
,
					CorrigidoErp =  entity0.CORRIGIDO_ERP 
,
					CorrigidoLoja =  entity0.CORRIGIDO_LOJA 
,
					Data =  entity0.DATA 
,
					DataHoraCritica =  entity0.DATA_HORA_CRITICA 
,
					DataParaTransferencia =  entity0.DATA_PARA_TRANSFERENCIA 
,
					Filial =  entity0.FILIAL 
,
					GuidEtlCritica =  entity0.GUID_ETL_CRITICA 
,
					GuidVendaSat =  entity0.GUID_VENDA_SAT 
,
					IdDocumentoEcf =  entity0.ID_DOCUMENTO_ECF 
,
					IdEtlTipo =  entity0.ID_ETL_TIPO 
,
					Idprocesso =  entity0.IDPROCESSO 
,
					Idsubprocesso =  entity0.IDSUBPROCESSO 
,
					LancamentoCaixa =  entity0.LANCAMENTO_CAIXA 
,
					MotivoCritica =  entity0.MOTIVO_CRITICA 
,
					NfNumero =  entity0.NF_NUMERO 
,
					Pedido =  entity0.PEDIDO 
,
					RomaneioProduto =  entity0.ROMANEIO_PRODUTO 
,
					SerieNf =  entity0.SERIE_NF 
,
					Terminal =  entity0.TERMINAL 
,
					TipoRomaneio =  entity0.TIPO_ROMANEIO 

				   };
			// End: Method Body - Defined in partial domain service class - Mirror/Beltaro.Handlebars_2015/0/Templates/Core_Backend_Server/BusinessObjects/DomainService.cs 

		}

		[WLjEtlCriticasNegociosQueryCustomAuthorizationAuto]
		[WLjEtlCriticasNegociosQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<WLjEtlCriticasNegocios> GetJsonWLjEtlCriticasNegocios()
		{
			// This has no guard block of its own and relies on its attributes and on
			// GetWLjEtlCriticasNegocios.
			return this.GetWLjEtlCriticasNegocios();
		}

	}

}
