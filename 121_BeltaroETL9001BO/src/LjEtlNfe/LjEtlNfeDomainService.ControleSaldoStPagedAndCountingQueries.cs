/*
 * Serves filtered, paged reads and row counts of the CONTROLE_SALDO_ST and CONTROLE_SALDO_ST_UF
 * tables as domain service operations. Each method turns a serialized list of EntitySearch
 * criteria into a string predicate plus ObjectParameters and applies it with Where. The paged
 * methods then order by ID, project to client entities and apply Skip/Take, while the counting
 * methods count the same filtered rows. The paged methods share the IsSecure flag: once an
 * explicit authorization passes, later calls on the same service instance skip it. The JSON
 * methods only forward to their paged counterparts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    #pragma warning disable 1591

    // Implements application logic using the POS9531 context.
    public partial class LjEtlNfeDomainService
    {
        [Query(HasSideEffects = true)]
        [ControleSaldoStQueryCustomAuthorization]
        [ControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoSt> GetPagedControleSaldoSt(string serializedEntitySearch, int skip, int take)
        {
            // The explicit check runs only while IsSecure is false and the call is not arriving as
            // one of the two listed operations. Wrapping both the list and the name in commas
            // forces a whole-name match: an operation named PagedControleSaldoSt would not match,
            // because the list holds ",GetPagedControleSaldoSt," and never
            // ",PagedControleSaldoSt,".
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedControleSaldoSt,GetJsonPagedControleSaldoSt,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Runs the same authorization as the Auto attribute by creating it directly and
                // passing this service.
                AuthorizationResult result = new ControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                {
                    // A refused authorization stops the query before any database work, using the
                    // result's own message.
                    throw new DomainException(result.ErrorMessage);
                }
                // Set only after success, so a failed check is retried on the next call.
                IsSecure = true;
            }
            // A null or empty string gives an empty criteria list, which leaves the predicate
            // empty and so matches every row.
            List<EntitySearch> arrEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the criteria against the ControleSaldoSt type before the predicate is built
            // from them.
            List<EntitySearch> arrEntitySearchWithoutFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(arrEntitySearch, typeof(ControleSaldoSt), true);
            // Fills predicate and parameters in place; the predicate text refers to the
            // parameters, so the two must be passed to Where together.
            ObjectContextExtensions.GetEntityQueryExpression(arrEntitySearchWithoutFilterDataKey, ref predicate, parameters);
            // Without criteria the builder leaves the predicate empty, and "true" gives Where a
            // valid expression that keeps all rows.
            if (predicate.IsNullOrEmpty()) predicate = "true";
            // Ordering by ID comes before Skip/Take so pages are stable and do not overlap; for
            // example skip 20, take 10 returns the 21st to 30th rows in ID order.
            IQueryable<ControleSaldoSt> pagedQuery = ObjectContext
                .CONTROLE_SALDO_ST
                .Where(predicate, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID)
                .Select(entity0 => new ControleSaldoSt
                {
                    AjusteManual = entity0.AJUSTE_MANUAL,
                    BaseImposto = entity0.BASE_IMPOSTO,
                    BaseImpostoUltNota = entity0.BASE_IMPOSTO_ULT_NOTA,
                    CodTabelaFilha = entity0.COD_TABELA_FILHA,
                    CorItem = entity0.COR_ITEM,
                    DataFechamento = entity0.DATA_FECHAMENTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataReprocessado = entity0.DATA_REPROCESSADO,
                    Filial = entity0.FILIAL,
                    Id = entity0.ID,
                    IdImposto = entity0.ID_IMPOSTO,
                    Item = entity0.ITEM,
                    MediaBaseImposto = entity0.MEDIA_BASE_IMPOSTO,
                    QtdeTotal = entity0.QTDE_TOTAL,
                    Tamanho = entity0.TAMANHO,
                    ValorUnIcmsSubstituto = entity0.VALOR_UN_ICMS_SUBSTITUTO,
                    ValorUnIcmsSubstitutoUltNota = entity0.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA,
                })
                .Skip(skip)
                .Take(take);
            // The query is returned unexecuted, so filtering, paging and projection run in the
            // database when the caller enumerates it.
            return pagedQuery;
        }
        
        [Invoke(HasSideEffects = true)]
        [ControleSaldoStQueryCustomAuthorization]
        [ControleSaldoStQueryCustomAuthorizationAuto]
        public int GetControleSaldoStCounting(string serializedEntitySearch)
        {
            // Builds the filter exactly as the paged method does, so the count matches the total
            // number of rows the pages can return; unlike that method it has no explicit IsSecure
            // check.
            List<EntitySearch> arrEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> arrEntitySearchWithoutFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(arrEntitySearch, typeof(ControleSaldoSt), true);
            ObjectContextExtensions.GetEntityQueryExpression(arrEntitySearchWithoutFilterDataKey, ref predicate, parameters);
            if (predicate.IsNullOrEmpty()) predicate = "true";
            // Selecting a constant before Count keeps the projection minimal, since only the
            // number of matching rows is needed.
            int countingResult = ObjectContext
                           .CONTROLE_SALDO_ST
                          .Where(predicate, parameters.ToArray())
                          .Select(entity => 1)
                          .Count();
            return countingResult;
        }

        /// <summary>
        /// Unlike the method it calls, it is marked without side effects; it adds no logic of its
        /// own.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ControleSaldoStUfQueryCustomAuthorization]
        [ControleSaldoStUfQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoStUf> GetJsonPagedControleSaldoStUf(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding keeps the filter, ordering and explicit check in one place; this
            // operation's name is in the list the called method checks.
            return GetPagedControleSaldoStUf(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [ControleSaldoStUfQueryCustomAuthorization]
        [ControleSaldoStUfQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoStUf> GetPagedControleSaldoStUf(string serializedEntitySearch, int skip, int take)
        {
            // The same whole-name test as for ControleSaldoSt, here over the two UF operation
            // names.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedControleSaldoStUf,GetJsonPagedControleSaldoStUf,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new ControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // Shares the IsSecure flag with the other paged methods, so a check passed here
                // also lets them skip theirs on this instance.
                IsSecure = true;
            }
            List<EntitySearch> arrEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are rewritten against ControleSaldoStUf, matching the table queried
            // below.
            List<EntitySearch> arrEntitySearchWithoutFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(arrEntitySearch, typeof(ControleSaldoStUf), true);
            ObjectContextExtensions.GetEntityQueryExpression(arrEntitySearchWithoutFilterDataKey, ref predicate, parameters);
            if (predicate.IsNullOrEmpty()) predicate = "true";
            // Rows are ordered by ID before paging for the same stable-page reason, then projected
            // to the five client fields.
            IQueryable<ControleSaldoStUf> pagedQuery = ObjectContext
                .CONTROLE_SALDO_ST_UF
                .Where(predicate, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID)
                .Select(entity0 => new ControleSaldoStUf
                {
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Filial = entity0.FILIAL,
                    Id = entity0.ID,
                    Uf = entity0.UF,
                    UtilSaldoStMedia = entity0.UTIL_SALDO_ST_MEDIA,
                })
                .Skip(skip)
                .Take(take);
            return pagedQuery;
        }
        
        [Invoke(HasSideEffects = true)]
        [ControleSaldoStUfQueryCustomAuthorization]
        [ControleSaldoStUfQueryCustomAuthorizationAuto]
        public int GetControleSaldoStUfCounting(string serializedEntitySearch)
        {
            // Same filter construction as the UF paged method, so its total matches the rows that
            // paging can reach.
            List<EntitySearch> arrEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> arrEntitySearchWithoutFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(arrEntitySearch, typeof(ControleSaldoStUf), true);
            ObjectContextExtensions.GetEntityQueryExpression(arrEntitySearchWithoutFilterDataKey, ref predicate, parameters);
            if (predicate.IsNullOrEmpty()) predicate = "true";
            // Counts only the filtered UF rows; no ordering is needed for a count.
            int countingResult = ObjectContext
                           .CONTROLE_SALDO_ST_UF
                          .Where(predicate, parameters.ToArray())
                          .Select(entity => 1)
                          .Count();
            return countingResult;
        }

        /// <summary>
        /// Retorna paginado de registros da entidade VwEtlControleSaldoSt, já ordenado.
        /// </summary>
        /// <param name="skip">
        /// Quantidade de registros a ser ignorada
        /// </param>
        /// <param name="take">
        /// Quantidade de registros a ser carregada
        /// </param>
        [VwEtlControleSaldoStQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<VwEtlControleSaldoSt> GetJsonPagedVwEtlControleSaldoSt(string serializedEntitySearch, int skip, int take)
        {
            // Passes the criteria, skip and take through unchanged, so filtering and paging depend
            // entirely on the called method.
            return GetPagedVwEtlControleSaldoSt(serializedEntitySearch, skip, take);
        }
    }
}
