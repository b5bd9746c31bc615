/*
 * Exposes domain service queries that select repair item rows by a serialized list of search
 * criteria and return them as LojaConsertoItem objects, each carrying its matching motivo rows.
 * The Json-prefixed methods are marked free of side effects and only delegate to their
 * counterparts. The main query deserializes the criteria, maps them to data keys, builds an Entity
 * SQL filter with parameters and returns a deferred IQueryable that runs only when enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Returns exactly what GetLojaConsertoItemByEntitySearch returns; only the HasSideEffects
        /// flag on the Query attribute differs.
        /// </summary>
        [LojaConsertoItemQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaConsertoItem> GetJsonLojaConsertoItemByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaConsertoItemByEntitySearch(serializedEntitySearch);
        }

        [LojaConsertoItemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list rather than a deserialization
            // call.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Rewrites the criteria against the field-to-data-key mapping of LojaConsertoItem
            // before the filter text is built.
            List<EntitySearch> finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItem), true);
            // Fills expression and parameterList by reference, using "it", the alias that
            // ObjectQuery.Where expects in Entity SQL.
            finalEntitySearch.GetEntityQueryExpression(ref expression, parameterList, "", "it");
            // An empty predicate cannot be passed to Where, so "true" is used and every row
            // matches.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Each criterion value travels as an ObjectParameter rather than being written into
            // the expression text.
            ObjectQuery<LOJA_CONSERTO_ITEM> loja_conserto_itemObjectQuery = this.ObjectContext.LOJA_CONSERTO_ITEM.Where(expression, parameterList.ToArray());
            // For each item, the nested query picks motivo rows with the same CODIGO_FILIAL,
            // PROTOCOLO and ITEM_CONSERTO, comparing ITEM_CONSERTO as int on both sides.
            return loja_conserto_itemObjectQuery.Select(entity0 => new LojaConsertoItem
            {
                ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataRetornoReal = entity0.DATA_RETORNO_REAL,
                DescItemConserto = entity0.DESC_ITEM_CONSERTO,
                ItemConserto = entity0.ITEM_CONSERTO,
                NfNumeroDevolucao = entity0.NF_NUMERO_DEVOLUCAO,
                NfNumeroRemessa = entity0.NF_NUMERO_REMESSA,
                Obs = entity0.OBS,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                PrevisaoRetorno = entity0.PREVISAO_RETORNO,
                Produto = entity0.PRODUTO,
                Protocolo = entity0.PROTOCOLO,
                Qtde = entity0.QTDE,
                SerieNfDevolucao = entity0.SERIE_NF_DEVOLUCAO,
                SerieNfRemessa = entity0.SERIE_NF_REMESSA,
                StatusConserto = entity0.STATUS_CONSERTO,
                Tamanho = entity0.TAMANHO,
                LojaConsertoItemMotivoList = this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(entity1 =>
                    ((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.PROTOCOLO == entity0.PROTOCOLO)) &&
                    ((int)entity1.ITEM_CONSERTO == (int)entity0.ITEM_CONSERTO)).Select(entity1 => new LojaConsertoItemMotivo
                    {
                        ChecksumOrigem = entity1.CHECKSUM_ORIGEM,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        CodMotivoConserto = entity1.COD_MOTIVO_CONSERTO,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        ItemConserto = entity1.ITEM_CONSERTO,
                        Protocolo = entity1.PROTOCOLO,
                    })
            });
        }

        [LojaConsertoItemMotivoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates unchanged, so both motivo queries share the same result.
            return this.GetLojaConsertoItemMotivoByEntitySearch(serializedEntitySearch);
        }
    }
}
