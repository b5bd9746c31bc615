/*
 * Runs filtered searches over the repair-item and repair-item-reason tables of the POS9531 context
 * and returns flat objects with only their scalar columns and no associations. Each search first
 * runs an explicit authorization check unless IsSecure is already set; when the contexts are
 * present and the current operation is one of that query's two listed names, the check is skipped
 * and IsSecure stays unchanged. The serialized filter list is deserialized and rewritten for the
 * entity type. It is then turned into an Entity SQL predicate with parameters, applied with Where
 * and projected with Select. The JSON query delegates to the reason search.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaConserto {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System;
    using System.Data.Objects;
    using System.Linq.Expressions;

    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [LjEtlLojaConsertoDomainServiceCustomAuthorization]
    public partial class LjEtlLojaConsertoDomainService {

        [LojaConsertoItemQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=true)]
        [LojaConsertoItemQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearchNoAssociations(string serializedEntitySearch) {
            if (!IsSecure)
                {
                    // Wrapping both the list and the name in commas makes only whole names match.
                    // For example, the operation "GetLojaConsertoItemByEntitySearchNoAssociations"
                    // becomes ",GetLojaConsertoItemByEntitySearchNoAssociations,", which is found.
                    // A name that is only a prefix of a listed one is not found, because the
                    // trailing comma must follow it. A missing context or any other operation
                    // sends the call through explicit authorization.
                    if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaConsertoItemByEntitySearchNoAssociations,GetJsonLojaConsertoItemByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                    {
                        var authResult = new LojaConsertoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authResult != AuthorizationResult.Allowed)
                        {
                            // A denied result stops the query before any filter is parsed and
                            // carries the authorizer's message to the caller.
                            throw new DomainException(authResult.ErrorMessage);
                        }
                        // IsSecure is set only after authorization succeeds, so later searches on
                        // this service instance skip the check entirely.
                        IsSecure = true;
                    }
                }
                // A null or empty string gives an empty filter list, which produces no predicate
                // and therefore matches every row.
                var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                string entityQueryExpression = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();
                // The filters are rewritten against LojaConsertoItem before the expression is
                // built.
                List<EntitySearch> treatedEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(LojaConsertoItem), true);
                // This call fills entityQueryExpression and parameters in place. "it" is the
                // default Entity SQL alias for the current row, which the predicate text refers
                // to.
                ObjectContextExtensions.GetEntityQueryExpression(treatedEntityFilters, ref entityQueryExpression, parameters, "", "it");
                if(entityQueryExpression.IsNullOrEmpty())
                {
                    // ObjectQuery.Where rejects an empty predicate, so "true" is used to keep an
                    // empty filter valid and return all rows.
                    entityQueryExpression = "true";
                }
                var query = this.ObjectContext.LOJA_CONSERTO_ITEM.Where(entityQueryExpression, parameters.ToArray());
                // Only scalar columns are copied into new objects, so no navigation properties are
                // loaded. The query stays deferred and runs against the database when the caller
                // enumerates it.
                IQueryable<LojaConsertoItem> returnValue = query.Select(entity => new LojaConsertoItem {
                    ChecksumOrigem = entity.CHECKSUM_ORIGEM,
                    CodigoFilial = entity.CODIGO_FILIAL,
                    CorProdutoFk = entity.COR_PRODUTO_FK,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    DataRetornoReal = entity.DATA_RETORNO_REAL,
                    DescItemConserto = entity.DESC_ITEM_CONSERTO,
                    ItemConserto = entity.ITEM_CONSERTO,
                    NfNumeroDevolucao = entity.NF_NUMERO_DEVOLUCAO,
                    NfNumeroRemessa = entity.NF_NUMERO_REMESSA,
                    Obs = entity.OBS,
                    PrecoLiquido = entity.PRECO_LIQUIDO,
                    PrevisaoRetorno = entity.PREVISAO_RETORNO,
                    ProdutoFk = entity.PRODUTO_FK,
                    Protocolo = entity.PROTOCOLO,
                    Qtde = entity.QTDE,
                    SerieNfDevolucao = entity.SERIE_NF_DEVOLUCAO,
                    SerieNfRemessa = entity.SERIE_NF_REMESSA,
                    StatusConsertoFk = entity.STATUS_CONSERTO_FK,
                    Tamanho = entity.TAMANHO,
                });
                return returnValue;
            }

        [QueryAttribute(HasSideEffects=false)]
        [LojaConsertoItemMotivoQueryCustomAuthorizationAuto]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // This name is in the allowed list checked by the method it calls. A call arriving
            // through this operation therefore skips the explicit authorization and leaves
            // IsSecure unchanged.
            return this.GetLojaConsertoItemMotivoByEntitySearchNoAssociations(serializedEntitySearch);
            }

        [QueryAttribute(HasSideEffects=true)]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        [LojaConsertoItemMotivoQueryCustomAuthorizationAuto]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearchNoAssociations(string serializedEntitySearch) {
            if (!IsSecure)
                {
                    // This follows the same whole-name match as the item search, using this
                    // query's own pair of operation names.
                    if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaConsertoItemMotivoByEntitySearchNoAssociations,GetJsonLojaConsertoItemMotivoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                    {
                        var authResult = new LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }
                // As in the item search, null or empty input means no filter and all reason rows.
                var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                string entityQueryExpression = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();
                // The filters are rewritten against LojaConsertoItemMotivo so that the predicate
                // targets this entity's fields.
                List<EntitySearch> treatedEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(LojaConsertoItemMotivo), true);
                ObjectContextExtensions.GetEntityQueryExpression(treatedEntityFilters, ref entityQueryExpression, parameters, "", "it");
                if(entityQueryExpression.IsNullOrEmpty())
                {
                    // This avoids the empty-predicate error from Where when no filter produced an
                    // expression.
                    entityQueryExpression = "true";
                }
                var query = this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(entityQueryExpression, parameters.ToArray());
                // The projection copies the six scalar columns only, and execution is still
                // deferred until enumeration.
                IQueryable<LojaConsertoItemMotivo> returnValue = query.Select(entity => new LojaConsertoItemMotivo {
                    ChecksumOrigem = entity.CHECKSUM_ORIGEM,
                    CodigoFilial = entity.CODIGO_FILIAL,
                    CodMotivoConserto = entity.COD_MOTIVO_CONSERTO,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    ItemConserto = entity.ITEM_CONSERTO,
                    Protocolo = entity.PROTOCOLO,
                });
                return returnValue;
            }
    }
}
