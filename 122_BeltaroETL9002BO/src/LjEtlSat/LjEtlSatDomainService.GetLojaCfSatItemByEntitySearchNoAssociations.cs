/*
 * Exposes read-only queries over store fiscal-receipt item rows, filtered by a search that the
 * client sends as a serialized string. Each JSON-named query passes its string straight to the
 * matching plain query. The plain item query checks authorization once per service instance,
 * deserializes the search list and turns it into an Entity SQL where clause with parameters. It
 * then projects each matching row into a flat LojaCfSatItem object. The IsSecure flag is shared
 * state: once it is set, later calls on the same instance skip the check.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;


    // Implements application logic using the POS9502 context.
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Declares no side effects, so RIA Services can call it by GET, while the plain variant
        /// below is marked as having side effects; both return the same query.
        /// </summary>
        [LojaCfSatItemQueryCustomAuthorization]
        [LojaCfSatItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCfSatItem> GetJsonLojaCfSatItemByEntitySearchNoAssociations(String serializedEntitySearch) 
        {
            return GetLojaCfSatItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LojaCfSatItemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaCfSatItemQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSatItem> GetLojaCfSatItemByEntitySearchNoAssociations(String serializedEntitySearch) 
        {            
            // The manual check runs only while IsSecure is false and the current operation is not
            // one of the two names listed below.
            if (!IsSecure)
            {
                // Wrapping both the list and the name in commas requires an exact match, so a name
                // like "GetLojaCfSatItem" does not match a longer entry.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetLojaCfSatItemByEntitySearchNoAssociations,GetJsonLojaCfSatItemByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {

                }
                else
                {
                    // A result other than Allowed throws a DomainException carrying its message,
                    // and IsSecure stays false.
                    var authorizationResult = new LojaCfSatItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // An empty string gives an empty search list, which leads to the unfiltered query
            // below.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string whereClause = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListWithFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCfSatItem), true);

            // Fills whereClause through ref and adds the ObjectParameters that the clause refers
            // to into parameterList.
            this.ObjectContext.GetEntityQueryExpression(entitySearchListWithFilters, ref whereClause, parameterList);

            // With no filters the clause stays empty, and "true" makes the Entity SQL predicate
            // match every row.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // The Entity SQL Where(string, params) overload returns an ObjectQuery, which is cast
            // back to the entity type before projecting.
            var queryResult = ((ObjectQuery<global::Beltaro.POS9502.EDM.LOJA_CF_SAT_ITEM>)this.ObjectContext.LOJA_CF_SAT_ITEM.Where(whereClause, parameterList.ToArray()));
            // The projection copies only scalar columns into a new LojaCfSatItem, so no related
            // entities are loaded, and nothing runs until the caller enumerates the result.
            return queryResult.Select(entity0 => new LojaCfSatItem()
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
                           });
        }

        /// <summary>
        /// Returns the result of the plain Imposto query unchanged, marked free of side effects
        /// like the item JSON variant above.
        /// </summary>
        [LojaCfSatImpostoQueryCustomAuthorizationAuto]
        [LojaCfSatImpostoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCfSatImposto> GetJsonLojaCfSatImpostoByEntitySearchNoAssociations(String serializedEntitySearch) 
        {
            return GetLojaCfSatImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
