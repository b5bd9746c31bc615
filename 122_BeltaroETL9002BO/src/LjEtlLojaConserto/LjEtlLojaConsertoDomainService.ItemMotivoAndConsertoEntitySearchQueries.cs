/*
 * Turns a serialized list of search criteria into filtered, projected queries over the loja
 * conserto entity sets. Each search method deserializes the string and maps field names to data
 * keys. It then builds an Entity SQL where clause with ObjectParameter values, applies it to the
 * entity set and projects each row into a DTO, returning a deferred IQueryable. The Json variants
 * only forward to the matching search method; they differ from it in the HasSideEffects flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// GetLojaConsertoItemMotivoByEntitySearch
        /// </summary>
        /// <returns>LojaConsertoItemMotivo</returns>
        [Query(HasSideEffects = true)]
        [LojaConsertoItemMotivoQueryCustomAuthorization]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearch(
            string serializedEntitySearch)
        {

            // A null or empty string yields an empty criteria list, so no filter applies and every
            // row is returned.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Criteria field names are mapped to the DTO type's data keys first, so the generated
            // clause refers to entity columns; the "it" alias passed below is the default row
            // alias of ObjectQuery.Where.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (LojaConsertoItemMotivo));
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause,
                                                             parameters, "", "it", 0);

            // No criteria produce no clause, and Where rejects an empty predicate, so "true"
            // matches every row instead.
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }

            // The Entity SQL predicate and its parameters are only sent to the database when the
            // returned query is enumerated.
            ObjectQuery<LOJA_CONSERTO_ITEM_MOTIVO> lojaConsertoItemMotivoQuery = ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(whereClause,
                                                                                   parameters.ToArray());


            // The projection copies the columns one to one; nothing runs yet, so callers can still
            // add paging or ordering on the server.
            IQueryable<LojaConsertoItemMotivo> query =
                lojaConsertoItemMotivoQuery.Select(
                    entity0 => new LojaConsertoItemMotivo {
                        ChecksumOrigem = entity0.CHECKSUM_ORIGEM, CodigoFilial = entity0.CODIGO_FILIAL, CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, ItemConserto = entity0.ITEM_CONSERTO, Protocolo = entity0.PROTOCOLO
                    }
                                               );

            return query;
        }
        /// <summary>
        /// GetJsonLojaConsertoByEntitySearchNoAssociations
        /// </summary>
        /// <returns>LojaConsertoData</returns>
        [Query(HasSideEffects = false)]
        [LojaConsertoQueryCustomAuthorization]
        public IQueryable<LojaConserto> GetJsonLojaConsertoByEntitySearchNoAssociations(
            string serializedEntitySearch) {
            // Returns the same query as the method it calls; with HasSideEffects false, RIA
            // Services can invoke it over HTTP GET rather than POST.
            return GetLojaConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// GetLojaConsertoByEntitySearchNoAssociations
        /// </summary>
        /// <returns>LojaConsertoData</returns>
        [Query(HasSideEffects = true)]
        [LojaConsertoQueryCustomAuthorization]
        public IQueryable<LojaConserto> GetLojaConsertoByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {

            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (LojaConserto));
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause,
                                                             parameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }

            ObjectQuery<LOJA_CONSERTO> lojaConsertoQuery = ObjectContext.LOJA_CONSERTO.Where(whereClause,
                                                                                   parameters.ToArray());


            // FiltroRep builds a row key such as "PROTOCOLO=123{#}CODIGO_FILIAL=01". StringConvert
            // left-pads the number to a fixed width, so Trim is needed to turn "       123" into
            // "123". TabelaRep names the source table for each row.
            IQueryable<LojaConserto> query =
                lojaConsertoQuery.Select(
                    entity0 => new LojaConserto {
                        ChecksumOrigem = entity0.CHECKSUM_ORIGEM, CodigoCliente = entity0.CODIGO_CLIENTE, CodigoFilial = entity0.CODIGO_FILIAL, DataCancelamento = entity0.DATA_CANCELAMENTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProtocolo = entity0.DATA_PROTOCOLO, MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO, NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA, Protocolo = entity0.PROTOCOLO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, VendedorFk = entity0.VENDEDOR_FK, FiltroRep = ("PROTOCOLO=" + (SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim()) + "{#}CODIGO_FILIAL=" + (entity0.CODIGO_FILIAL)), TabelaRep = "LOJA_CONSERTO"
                    }
                                               );

            // The business filter and then the OnSearching hook may each replace the query by ref
            // after projection, so they work on DTO properties rather than entity columns, and
            // both receive the mapped criteria.
            SetLojaConsertoBusinessFilter(ref query,entitySearch);
            LojaConserto.OnSearching(ref query,true,entitySearch);
            return query;
        }

        /// <summary>
        /// GetJsonLojaConsertoItemByEntitySearchNoAssociations
        /// </summary>
        /// <returns>LojaConsertoItemData</returns>
        [Query(HasSideEffects = false)]
        [LojaConsertoItemQueryCustomAuthorization]
        public IQueryable<LojaConsertoItem> GetJsonLojaConsertoItemByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Forwards the same string to the side-effecting item search, so the results are
            // identical and only the HTTP verb permitted for the call changes.
            return GetLojaConsertoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
