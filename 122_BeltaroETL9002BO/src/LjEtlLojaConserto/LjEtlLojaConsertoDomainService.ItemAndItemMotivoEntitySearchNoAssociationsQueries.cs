/*
 * Exposes two query operations that turn a serialized list of search criteria into an Entity SQL
 * filter over the conserto item and item motivo tables. Matching rows are projected into flat
 * LojaConsertoItem and LojaConsertoItemMotivo objects. Each query deserializes the string,
 * rewrites the criteria for the target type, has ObjectContextExtensions build the filter text and
 * its parameters, and applies both with ObjectQuery.Where under the "it" alias. The Json-named
 * method only forwards to the item motivo query. Results stay deferred until the caller enumerates
 * them.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;
    
    /// <summary>
    ///Classe que define o serviço de interação com os dados de LjEtlLojaConserto.
    /// </summary>
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {

        #region LojaConsertoItem

        /// <summary>
        /// HasSideEffects = true makes RIA Services call this query with POST instead of GET, so a
        /// long serialized search string travels in the body rather than the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaConsertoItemQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string is not deserialized and becomes an empty criteria list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = String.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // The criteria rewritten against LojaConsertoItem, not the original list, are what the
            // filter builder receives.
            List<EntitySearch> searchListForGetEntityExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItem), true);
            // The filter is passed by ref and the parameter list is filled in place; "it" is the
            // alias Entity SQL gives the current row in ObjectQuery.Where, so names in the filter
            // must be built on it.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchListForGetEntityExpression, ref filter, parameters, String.Empty, "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // With no criteria the filter text stays empty, and "true" keeps every row, so an
                // empty search returns the whole table.
                filter = "true";
            }
            // The filter text and the parameter array are used together, so each parameter
            // referenced in the text must be in the array.
            System.Data.Objects.ObjectQuery<LOJA_CONSERTO_ITEM> query = this.ObjectContext.LOJA_CONSERTO_ITEM.Where(filter, parameters.ToArray());
            // Only scalar columns are copied into new objects, so no related entities are filled
            // in.
            IQueryable<LojaConsertoItem> result = query.Select(entity => new LojaConsertoItem()
            {
                ChecksumOrigem = entity.CHECKSUM_ORIGEM,
                CodigoFilial = entity.CODIGO_FILIAL,
                CorProduto = entity.COR_PRODUTO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataRetornoReal = entity.DATA_RETORNO_REAL,
                DescItemConserto = entity.DESC_ITEM_CONSERTO,
                ItemConserto = entity.ITEM_CONSERTO,
                NfNumeroDevolucao = entity.NF_NUMERO_DEVOLUCAO,
                NfNumeroRemessa = entity.NF_NUMERO_REMESSA,
                Obs = entity.OBS,
                PrecoLiquido = entity.PRECO_LIQUIDO,
                PrevisaoRetorno = entity.PREVISAO_RETORNO,
                Produto = entity.PRODUTO,
                Protocolo = entity.PROTOCOLO,
                Qtde = entity.QTDE,
                SerieNfDevolucao = entity.SERIE_NF_DEVOLUCAO,
                SerieNfRemessa = entity.SERIE_NF_REMESSA,
                StatusConserto = entity.STATUS_CONSERTO,
                Tamanho = entity.TAMANHO
            });
            // Nothing has run yet; the database is queried when the result is enumerated.
            return result;
        }
        #endregion


        #region LojaConsertoItemMotivo

        /// <summary>
        /// Busca o <see cref="LojaConsertoItemMotivo"/> pela pesquisa informada
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Shares the same filter logic and differs only in HasSideEffects = false, so this
            // name can be called with GET.
            return this.GetLojaConsertoItemMotivoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Follows the same steps as the item query, with LojaConsertoItemMotivo as the target
            // type for the criteria rewrite.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = String.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> searchListForGetEntityExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItemMotivo), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchListForGetEntityExpression, ref filter, parameters, String.Empty, "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // "true" again means an empty search returns every row.
                filter = "true";
            }
            System.Data.Objects.ObjectQuery<LOJA_CONSERTO_ITEM_MOTIVO> query = this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(filter, parameters.ToArray());
            // Only six scalar columns are copied.
            IQueryable<LojaConsertoItemMotivo> result = query.Select(entity => new LojaConsertoItemMotivo()
            {
                ChecksumOrigem = entity.CHECKSUM_ORIGEM,
                CodigoFilial = entity.CODIGO_FILIAL,
                CodMotivoConserto = entity.COD_MOTIVO_CONSERTO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                ItemConserto = entity.ITEM_CONSERTO,
                Protocolo = entity.PROTOCOLO,
            });
            return result;
        }
        #endregion
    }
}
