/*
 * Exposes read-only queries that turn rows of LOJA_CF_SAT_ITEM into flat LojaCfSatItem objects
 * with no related entities loaded. Each Json method forwards to its non-Json twin, so both share
 * one authorization path and one projection. The twin authorizes once per service instance and
 * records success in IsSecure, so later calls on the same instance skip the check.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data.Objects;
using System;
using System.ServiceModel.DomainServices.Hosting;
namespace Beltaro.ETL9002.BO.LjEtlSat
{
    [EnableClientAccess()]
    [LjEtlSatDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlSatDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {


        /// <summary>
        /// Marked side-effect free, unlike its twin, yet it returns the very same query, so any
        /// filtering or paging composed on it behaves identically.
        /// </summary>
        [Query(HasSideEffects=false)]
		[LojaCfSatItemQueryCustomAuthorization]
		[LojaCfSatItemQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSatItem> GetJsonLojaCfSatItemNoAssociations()
        {
			return GetLojaCfSatItemNoAssociations();
        }
		
        [Query(HasSideEffects= true)]
		[LojaCfSatItemQueryCustomAuthorization]
		[LojaCfSatItemQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSatItem> GetLojaCfSatItemNoAssociations()
        {
			AuthorizationResult results;
			if (!IsSecure)
			{
				// Wrapping the operation name in commas means only whole names match.
				// "GetLojaCfSatItemNoAssociations" finds ",GetLojaCfSatItemNoAssociations," and
				// skips the explicit check, while "GetLojaCfSatItem" matches nothing and runs it.
				// A missing context also forces the check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCfSatItemNoAssociations,GetJsonLojaCfSatItemNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					results = new LojaCfSatItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (results != AuthorizationResult.Allowed)
					{
						// A refusal surfaces to the caller as a DomainException carrying the
						// attribute's message, and IsSecure stays false.
						throw new DomainException(results.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            // The projection is built as a deferred query, so no rows are read until the caller
            // enumerates it. Each column maps one-to-one onto a property.
            return this.ObjectContext.LOJA_CF_SAT_ITEM
					.Select(entity0 => new LojaCfSatItem()
					{
						ClassifFiscal = entity0.CLASSIF_FISCAL,
						CodigoFci = entity0.CODIGO_FCI,
						CodigoFilial = entity0.CODIGO_FILIAL,
						CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
						CodigoItem = entity0.CODIGO_ITEM,
						ContaContabil = entity0.CONTA_CONTABIL,
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						DescontoItem = entity0.DESCONTO_ITEM,
						DescricaoItem = entity0.DESCRICAO_ITEM,
						IdCestNcm = entity0.ID_CEST_NCM,
						IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
						IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
						IndicadorCfop = entity0.INDICADOR_CFOP,
						ItemCfe = entity0.ITEM_CFE,
						ItemImpressao = entity0.ITEM_IMPRESSAO,
						LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
						NaoSomaValor = entity0.NAO_SOMA_VALOR,
						ObsItem = entity0.OBS_ITEM,
						OrigemItem = entity0.ORIGEM_ITEM,
						PorcentagemItemRateio = entity0.PORCENTAGEM_ITEM_RATEIO,
						PrecoUnitario = entity0.PRECO_UNITARIO,
						QtdeItem = entity0.QTDE_ITEM,
						Referencia = entity0.REFERENCIA,
						ReferenciaItem = entity0.REFERENCIA_ITEM,
						ReferenciaPedido = entity0.REFERENCIA_PEDIDO,
						SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
						TributIcms = entity0.TRIBUT_ICMS,
						TributOrigem = entity0.TRIBUT_ORIGEM,
						Unidade = entity0.UNIDADE,
						ValorAproxImpostos = entity0.VALOR_APROX_IMPOSTOS,
						ValorDescontos = entity0.VALOR_DESCONTOS,
						ValorEncargos = entity0.VALOR_ENCARGOS,
						ValorItem = entity0.VALOR_ITEM
					});
        }

        /// <summary>
        /// Follows the same forwarding pattern as the item query above, for LojaCfSatImposto rows.
        /// </summary>
        [Query(HasSideEffects=false)]
		[LojaCfSatImpostoQueryCustomAuthorization]
		[LojaCfSatImpostoQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSatImposto> GetJsonLojaCfSatImpostoNoAssociations()
        {
			return GetLojaCfSatImpostoNoAssociations();
        }
		
    }
}
