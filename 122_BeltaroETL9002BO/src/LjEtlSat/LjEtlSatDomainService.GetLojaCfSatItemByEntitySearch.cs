/*
 * Serves a query that returns items filtered by a serialized search, each carrying its matching
 * tax rows as a nested list. The method first runs an explicit authorization check, unless the
 * service's shared IsSecure flag is already set. It then deserializes the search criteria and
 * rewrites them against LojaCfSatItem. Next it turns them into an Entity SQL predicate with
 * parameters and applies it to LOJA_CF_SAT_ITEM. Finally it projects each row and its related
 * LOJA_CF_SAT_IMPOSTO rows into the client types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq.Expressions;

using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;



///<summary>
///ETL9002 - Fatura Eletronica
///</summary>
namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	/// <summary>
	/// Domínio de Serviço LjEtlSat
	/// </summary>
	[DomainIdentifier("ProcessorOverviewLjEtlSatDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	[LjEtlSatDomainServiceCustomAuthorization]
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
		/// <summary>
		/// Takes a serialized list of EntitySearch criteria; a null or empty string returns every
		/// item.
		/// </summary>
		[LojaCfSatItemQueryCustomAuthorization]
		[LojaCfSatItemQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatItem> GetLojaCfSatItemByEntitySearch(string serializedEntitySearch)
        {
           
            if (!IsSecure)
            {
                // The explicit check runs when any context is missing or the current operation is
                // not one of the two listed names. Commas wrap both the list and the name, so only
                // whole names match: "GetLojaCfSatItemByEntitySearch" becomes
                // ",GetLojaCfSatItemByEntitySearch," and is found, which skips the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                   !",GetLojaCfSatItemByEntitySearch,GetJsonLojaCfSatItemByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new LojaCfSatItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before the database is
                        // touched, and its message goes to the caller.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Later calls on this same service instance skip the check, because the outer
                    // IsSecure test now fails.
                    IsSecure = true;
                }
            }
          
            // An empty list here means no criteria, which later produces the match-all predicate.
            List<EntitySearch> EntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string parametro = string.Empty;
			List<ObjectParameter> listParamRetorno = new List<ObjectParameter>();
            // Works on a rewritten copy of the criteria, aligned to LojaCfSatItem, rather than on
            // the deserialized list itself.
            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(EntitySearchList, typeof(LojaCfSatItem), true);

            // parametro is passed by reference and listParamRetorno is filled in place. Both then
            // feed the Entity SQL Where below, with "it" as the row alias.
            entitySearchListAux.GetEntityQueryExpression(ref parametro, listParamRetorno, "", "it", 0);
            
			if (parametro.IsNullOrEmpty())
            {
                // The Entity SQL Where needs a non-empty predicate, so "true" keeps every row when
                // the criteria produced none.
                parametro = "true";
            }
			
			// Only builds the query; nothing is executed yet.
			ObjectQuery<LOJA_CF_SAT_ITEM> LJ_ClassesFiscalResult = ObjectContext.LOJA_CF_SAT_ITEM.Where(parametro, listParamRetorno.ToArray());

			// Each item's LojaCfSatImpostoList holds the tax rows that match all four keys:
			// ID_LOJA_CF_SAT, CODIGO_FILIAL, ITEM_IMPRESSAO and SUB_ITEM_TAMANHO. A tax row that
			// shares the coupon id but has a different SUB_ITEM_TAMANHO goes to another item. The
			// subquery stays part of the same deferred query.
			var result = LJ_ClassesFiscalResult.Select(entity0 => new LojaCfSatItem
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
                ValorItem = entity0.VALOR_ITEM,
                LojaCfSatImpostoList = ObjectContext.LOJA_CF_SAT_IMPOSTO.Where(entity1 => (((entity1.ID_LOJA_CF_SAT == entity0.ID_LOJA_CF_SAT) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && ((entity1.ITEM_IMPRESSAO == entity0.ITEM_IMPRESSAO) && (entity1.SUB_ITEM_TAMANHO == entity0.SUB_ITEM_TAMANHO)))
                .Select(entity1 => new LojaCfSatImposto
                {
                    AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO,
                    AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO,
                    BaseImposto = entity1.BASE_IMPOSTO,
                    BaseImpostoLf = entity1.BASE_IMPOSTO_LF,
                    CodigoFilial = entity1.CODIGO_FILIAL,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    IdImposto = entity1.ID_IMPOSTO,
                    IdLojaCfSat = entity1.ID_LOJA_CF_SAT,
                    Incidencia = entity1.INCIDENCIA,
                    ItemImpressao = entity1.ITEM_IMPRESSAO,
                    LxStatusRegistro = entity1.LX_STATUS_REGISTRO,
                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO,
                    TaxaImposto = entity1.TAXA_IMPOSTO,
                    TaxaImpostoLf = entity1.TAXA_IMPOSTO_LF,
                    ValorContabil = entity1.VALOR_CONTABIL,
                    ValorImposto = entity1.VALOR_IMPOSTO,
                    ValorImpostoIsento = entity1.VALOR_IMPOSTO_ISENTO,
                    ValorImpostoLf = entity1.VALOR_IMPOSTO_LF,
                    ValorImpostoNaoTributavel = entity1.VALOR_IMPOSTO_NAO_TRIBUTAVEL,
                    ValorImpostoOutros = entity1.VALOR_IMPOSTO_OUTROS,
                }))
            });

			// Returns the query unexecuted, so it runs only when enumerated, and further operators
			// can still be composed onto it.
			return result;
        }
    }
}
