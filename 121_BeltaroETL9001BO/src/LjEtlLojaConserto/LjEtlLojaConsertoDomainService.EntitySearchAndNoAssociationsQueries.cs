/*
 * Serves read-only queries over repair-order rows and their item-reason rows, turning a serialized
 * list of search criteria into a parameterized Entity SQL filter and projecting the matching rows
 * into domain entities. Each query with side effects first runs its auto-authorization attribute
 * by hand, unless IsSecure is already set or the current operation is one of its two listed names.
 * It then deserializes the criteria, remaps field names, builds the filter and returns a deferred
 * projection. The Json-prefixed queries shown here only delegate to their counterparts, so both
 * names share one filtering and authorization path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    public partial class LjEtlLojaConsertoDomainService
    {
        /// <summary>
        /// Returns item-reason rows matching the serialized criteria, with no ordering and no
        /// business-filter hooks.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        [LojaConsertoItemMotivoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Wrapping the list and the operation name in commas makes Contains match whole
                // names only; for example ",GetLojaConsertoItemMotivo," is not a substring of the
                // list.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaConsertoItemMotivoByEntitySearch,GetJsonLojaConsertoItemMotivoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var __authorizationResult = new LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }

                    // Marks the instance as authorized so later queries on the same service
                    // instance skip this explicit check.
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which later leaves the filter
            // as "true" and returns every row.
            List<EntitySearch> entitySearch = 
            	serializedEntitySearch.IsNullOrEmpty() ? 
            	new List<EntitySearch>() : 
            	SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Field names in the criteria are rewritten against LojaConsertoItemMotivo's data keys
            // before the expression is built.
            List<EntitySearch> listaEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItemMotivo), true);
            
            string entitySql = "";
            // Fills where through ref and appends one ObjectParameter per bound value; "it" is the
            // alias ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(listaEntitySearch, ref where, objectParameterList, entitySql, "it", 0);
            
            // Entity SQL Where needs a predicate, so an empty filter becomes "true" to keep all
            // rows.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            
    // The projection is deferred and runs in the database only when the caller enumerates the
    // result.
    IQueryable<LojaConsertoItemMotivo> cResultQuery =
        from entity0 in ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(@where, objectParameterList.ToArray())
        select new LojaConsertoItemMotivo
        {
            ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
            CodigoFilial = entity0.CODIGO_FILIAL,
            CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            ItemConserto = entity0.ITEM_CONSERTO,
            Protocolo = entity0.PROTOCOLO};
            
            return cResultQuery;
        }
        [Query()]
        [LojaConsertoQueryCustomAuthorization()]
        [LojaConsertoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaConserto> GetJsonLojaConsertoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Adds nothing of its own, so both names return the same ordered, filtered rows.
            return GetLojaConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [LojaConsertoQueryCustomAuthorization()]
        [LojaConsertoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaConserto> GetLojaConsertoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaConsertoByEntitySearchNoAssociations,GetJsonLojaConsertoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var __authorizationResult = new LojaConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = 
            	serializedEntitySearch.IsNullOrEmpty() ? 
            	new List<EntitySearch>() : 
            	SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The same filter-building steps as the item-reason query, but against LojaConserto's
            // data keys.
            string where = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<EntitySearch> listaEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConserto), true);
            
            string entitySql = "";
            ObjectContextExtensions.GetEntityQueryExpression(listaEntitySearch, ref where, objectParameterList, entitySql, "it", 0);

            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // Ordering is applied to the stored rows before projection, so results come sorted by
            // DATA_PARA_TRANSFERENCIA.
            var __queryOrderBy = ObjectContext.LOJA_CONSERTO.Where(where, objectParameterList.ToArray()).OrderBy(entity0 =>  entity0.DATA_PARA_TRANSFERENCIA);
            
    IQueryable<LojaConserto> cResultQuery =
        from entity0 in __queryOrderBy
        select new LojaConserto
        {
            // FiltroRep encodes the row key, e.g. PROTOCOLO 42 and CODIGO_FILIAL "001" give
            // "PROTOCOLO=42{#}CODIGO_FILIAL=001"; StringConvert left-pads numbers, hence the Trim.
            ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
            CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
            CodigoFilial = entity0.CODIGO_FILIAL,
            DataCancelamento = entity0.DATA_CANCELAMENTO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            DataProtocolo = entity0.DATA_PROTOCOLO,
            MotivoCancelamentoFk = entity0.MOTIVO_CANCELAMENTO_FK,
            NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA,
            Protocolo = entity0.PROTOCOLO,
            SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
            VendedorFk = entity0.VENDEDOR_FK,
            FiltroRep = "PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
            TabelaRep = "LOJA_CONSERTO"};

            // Both hooks get the original criteria, not the remapped list, and may replace the
            // query by ref; the business filter runs before OnSearching.
            SetLojaConsertoBusinessFilter(ref cResultQuery, entitySearch);
            LojaConserto.OnSearching(ref cResultQuery, true, entitySearch);
            return cResultQuery;
        }
        
        [Query()]
        [LojaConsertoItemQueryCustomAuthorization()]
        [LojaConsertoItemQueryCustomAuthorizationAuto()]
        public IQueryable<LojaConsertoItem> GetJsonLojaConsertoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Reuses the non-Json item query, so filtering and authorization live in one place.
            return GetLojaConsertoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
