/*
 * Exposes tax-exception item rows from the POS9531 entity context as a queryable projection,
 * through two query operations that share one body. The side-effect-free JSON operation returns
 * the result of the main operation. The main operation first runs an explicit authorization check
 * unless this instance is already marked secure, then builds a deferred LINQ projection onto
 * CtbExcecaoImpostoItem. A second JSON operation, for the parameters-type query, follows the same
 * forwarding pattern.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;





namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorization]
    public partial class LjEtlCtbExcecaoImpostoDomainService:LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
		#region Métodos de Customização de Autorização


		#endregion


		#region [GetCtbExcecaoImpostoItem]
		
		/// <summary>
        /// This method retrieves the entities (CtbExcecaoImpostoItem) without side effects.
        /// </summary>
        /// <returns>IQueryable of CtbExcecaoImpostoItem</returns>
        
        [Query(HasSideEffects=false)]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto]
        [CtbExcecaoImpostoItemQueryCustomAuthorization]
        public IQueryable<CtbExcecaoImpostoItem> GetJsonCtbExcecaoImpostoItem ()
        {
        	// Delegates so both operations share the same authorization gate and projection, and
        	// the result is still an unexecuted query.
        	return GetCtbExcecaoImpostoItem();
        }

        		
		/// <summary>
		/// This method retrieves the entities (CtbExcecaoImpostoItem).
		/// </summary>
		/// <returns>IQueryable of CtbExcecaoImpostoItem</returns>
		[CtbExcecaoImpostoItemQueryCustomAuthorization()]
		[Query(HasSideEffects=true)]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItem ()
        {
            #region Customização de Autorização
			if (!IsSecure)
            {
				// The list and the operation name are both wrapped in commas so that only exact
				// names match. For operation GetJsonCtbExcecaoImpostoItem,
				// ",GetJsonCtbExcecaoImpostoItem," is found and the manual check is skipped. A
				// name that only contains one of these names, or a missing context or operation,
				// falls through to the check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCtbExcecaoImpostoItem,GetJsonCtbExcecaoImpostoItem,".Contains(","+ServiceContext.Operation.Name+","))
	            {
				    // Reuses the same automatic authorization attribute that is declared on both
				    // methods, with this service passed in as the context being authorized.
				    var AuthorizeGetCtbExcecaoImpostoItem = new CtbExcecaoImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AuthorizeGetCtbExcecaoImpostoItem != AuthorizationResult.Allowed)
					{
						// Any result other than Allowed aborts with that result's message before
						// any query is built.
						throw new DomainException(AuthorizeGetCtbExcecaoImpostoItem.ErrorMessage);
					}
					// Set only after a successful manual check, so later calls on this instance
					// skip the check.
					IsSecure = true;
	            }
			}
			#endregion

            // Builds a deferred query, so nothing reaches the database here. Filters or paging
            // that a caller adds to the returned IQueryable are translated together with this
            // projection.
            var query = from entity0 in ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM
                        select new CtbExcecaoImpostoItem
                        {
            																				// Each DTO property is copied directly from its
            																				// matching column, with no conversion or default
            																				// values.
            																				AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
                            					AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
                            					AliqRegular = entity0.ALIQ_REGULAR,
                            					AplicaEspelhoEntrada = entity0.APLICA_ESPELHO_ENTRADA,
                            					CclasstribRegular = entity0.CCLASSTRIB_REGULAR,
                            					CodigoArrecadacao = entity0.CODIGO_ARRECADACAO,
                            					CodigoHistorico = entity0.CODIGO_HISTORICO,
                            					ColunaImpAgregado = entity0.COLUNA_IMP_AGREGADO,
                            					CstIbsCbsRegular = entity0.CST_IBS_CBS_REGULAR,
                            					IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                            					IdImposto = entity0.ID_IMPOSTO,
                            					Incidencia = entity0.INCIDENCIA,
                            					IsentoOuOutros = entity0.ISENTO_OU_OUTROS,
                            					LimiteMinimoBase = entity0.LIMITE_MINIMO_BASE,
                            					PorcentReducaoDeBase = entity0.PORCENT_REDUCAO_DE_BASE,
                            					PorcRecuperacao = entity0.PORC_RECUPERACAO,
                            					RedAliquotaCbsIbs = entity0.RED_ALIQUOTA_CBS_IBS,
                            					SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                            					SubItemSped = entity0.SUB_ITEM_SPED,
                            					TaxaImposto = entity0.TAXA_IMPOSTO,
                            					TextoLegal = entity0.TEXTO_LEGAL,
                            					UsaTabPrecoBase = entity0.USA_TAB_PRECO_BASE,
                            					ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
                            					ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                            					ZeraBaseImposto = entity0.ZERA_BASE_IMPOSTO,
                            					ZeraTaxaImposto = entity0.ZERA_TAXA_IMPOSTO,
                            					ZeraValorContabil = entity0.ZERA_VALOR_CONTABIL
                        };
            return query;
        }

        #endregion
    
        [Query(HasSideEffects=false)]
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization]
        public IQueryable<CtbExcecaoParametrosTipo> GetJsonCtbExcecaoParametrosTipo ()
        {
            	// Forwards to the main parameters-type query and returns its result unchanged.
            	return GetCtbExcecaoParametrosTipo();
				
		}

    }
    
    
}
