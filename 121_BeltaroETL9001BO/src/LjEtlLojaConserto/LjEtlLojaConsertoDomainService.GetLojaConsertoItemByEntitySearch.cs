/*
 * Exposes store repair items as queries filtered by a serialized list of search criteria, each one
 * projected with its matching reason rows. The main query method authorizes the caller if needed,
 * deserializes the criteria, and turns them into an Entity SQL predicate with parameters. It then
 * builds a deferred projection over the item table. The JSON-named methods pass the same search
 * string to their counterparts and return the resulting query unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    public partial class LjEtlLojaConsertoDomainService
    {

        /// <summary>
        /// Retorna uma IQueryable&lt;LojaConsertoItem&gt; que podem ser serializadas para JSON.
        /// </summary>
        /// <returns>IQueryable&lt;LojaConsertoItem&gt;</returns>
        [LojaConsertoItemQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaConsertoItemQueryCustomAuthorizationAuto]
        public IQueryable<LojaConsertoItem> GetJsonLojaConsertoItemByEntitySearch(string serializedEntitySearch)
        {
            // Only the query attribute differs from the method it calls, which is marked as having
            // side effects.
            return GetLojaConsertoItemByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna uma IQueryable&lt;LojaConsertoItem&gt;
        /// </summary>
        /// <returns>IQueryable&lt;LojaConsertoItem&gt;</returns>
        [Query(HasSideEffects = true)]
        [LojaConsertoItemQueryCustomAuthorization]
        [LojaConsertoItemQueryCustomAuthorizationAuto]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The commas on both sides force a whole-name match against the list, so a name
                // that is only part of a listed one is not skipped. The explicit check runs when
                // no operation context exists, or when the current operation is neither of these
                // two.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaConsertoItemByEntitySearch,GetJsonLojaConsertoItemByEntitySearch,").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // A new instance of the Auto authorization attribute is created and applied
                    // directly to this service.
                    AuthorizationResult authorizationResult = new LojaConsertoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag is set only after an Allowed result, so later calls on this
                    // instance skip the check.
                    this.IsSecure = true;
                }
            }
            IQueryable<LojaConsertoItem> result;
            // A null or empty string yields an empty criteria list, which produces no filter.
            List<EntitySearch> source = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Search fields are mapped against the LojaConsertoItem type before the predicate is
            // built.
            List<EntitySearch> searchs = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(source, typeof(LojaConsertoItem), true);
            // Fills the predicate text and the parameter list by reference, using "it" as the row
            // alias that Entity SQL query-builder methods expect.
            ObjectContextExtensions.GetEntityQueryExpression(searchs, ref predicate, objectParameters, "", "it", 0);

            // With no criteria the predicate stays empty, so "true" makes the filter match every
            // row.
            if (predicate.IsNullOrEmpty()) predicate = "true";

            // Nothing runs against the database here; the string filter and projection are
            // composed into a query that executes when enumerated. Each item's motivo list matches
            // rows with the same CODIGO_FILIAL, PROTOCOLO and ITEM_CONSERTO, with both
            // ITEM_CONSERTO values cast to int before comparing.
            IQueryable<LojaConsertoItem> queryable = this.ObjectContext.LOJA_CONSERTO_ITEM.Where(predicate, objectParameters.ToArray()).Select(entity0 => new LojaConsertoItem
            {
                ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProdutoFk = entity0.COR_PRODUTO_FK,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataRetornoReal = entity0.DATA_RETORNO_REAL,
                DescItemConserto = entity0.DESC_ITEM_CONSERTO,
                ItemConserto = entity0.ITEM_CONSERTO,
                NfNumeroDevolucao = entity0.NF_NUMERO_DEVOLUCAO,
                NfNumeroRemessa = entity0.NF_NUMERO_REMESSA,
                Obs = entity0.OBS,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                PrevisaoRetorno = entity0.PREVISAO_RETORNO,
                ProdutoFk = entity0.PRODUTO_FK,
                Protocolo = entity0.PROTOCOLO,
                Qtde = entity0.QTDE,
                SerieNfDevolucao = entity0.SERIE_NF_DEVOLUCAO,
                SerieNfRemessa = entity0.SERIE_NF_REMESSA,
                StatusConsertoFk = entity0.STATUS_CONSERTO_FK,
                Tamanho = entity0.TAMANHO,
                LojaConsertoItemMotivoList = this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && ((int)entity1.ITEM_CONSERTO == (int)entity0.ITEM_CONSERTO) && entity1.PROTOCOLO == entity0.PROTOCOLO).Select(entity1 => new LojaConsertoItemMotivo
                {
                    ChecksumOrigem = entity1.CHECKSUM_ORIGEM,
                    CodigoFilial = entity1.CODIGO_FILIAL,
                    CodMotivoConserto = entity1.COD_MOTIVO_CONSERTO,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    ItemConserto = entity1.ITEM_CONSERTO,
                    Protocolo = entity1.PROTOCOLO
                })
            });
            result = queryable;
            return result;
        }

        /// <summary>
        /// Retorna uma IQueryable&lt;LojaConsertoItemMotivo&gt; que podem ser serializadas para JSON.
        /// </summary>
        /// <returns>IQueryable&lt;LojaConsertoItemMotivo&gt;</returns>
        [LojaConsertoItemMotivoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaConsertoItemMotivoQueryCustomAuthorizationAuto]
        public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivoByEntitySearch(string serializedEntitySearch)
        {
            // Hands the search string to GetLojaConsertoItemMotivoByEntitySearch, the reason-row
            // query with the same name pattern.
            return GetLojaConsertoItemMotivoByEntitySearch(serializedEntitySearch);
        }
    }
}
