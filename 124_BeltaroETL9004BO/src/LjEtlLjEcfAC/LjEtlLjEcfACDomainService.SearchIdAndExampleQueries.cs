/*
 * Serves the LjEcfAc1704 record types from the POS9508 entity context as deferred queries, using a
 * search definition string as the common input. Clients store a definition in the web cache under
 * a GUID with AddEntitySearchId, fetch results through the ByEntitySearchId queries, which read
 * that string back by the same GUID, and drop it with RemoveEntitySearchId. Server code builds the
 * same kind of string from an example entity through the ByExample methods. Both routes end in the
 * matching ByEntitySearch or ByEntitySearchNoAssociations method. The E21 query without
 * associations also runs its own authorization check and records success in the shared IsSecure
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using System.Transactions;
using System.Security;
using System.Security.Permissions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects.SqlClient;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LjEtlLjEcfACDomainService: LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region GetQuery methods
        
        /// <summary>
        /// Returns every LJ_ECF_AC1704_E21 row projected into LjEcfAc1704E21 without loading
        /// related entities. The query is only built here and runs when it is enumerated.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEcfAc1704E21QueryCustomAuthorizationAttribute]
        [LjEcfAc1704E21QueryCustomAuthorizationAutoAttribute]
        public IQueryable<LjEcfAc1704E21> GetLjEcfAc1704E21NoAssociations()
        {
            // IsSecure is kept on the service instance, so once a check on this instance has
            // passed, later calls skip the whole block.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas and searched in a comma-delimited list
                // so only whole names match; for example GetLjEcfAc1704E21NoAssociations gives
                // ",GetLjEcfAc1704E21NoAssociations,", which is found, so the manual check is
                // skipped for the two listed operations. It still runs when any of the context
                // objects is null or the operation has another name.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLjEcfAc1704E21NoAssociations,GetJsonLjEcfAc1704E21NoAssociations,".Contains("," + this.ServiceContext.Operation.Name + "," )))
                {
                    // Evaluates the auto authorization attribute directly against this service
                    // instance instead of relying on the attributes declared on the method.
                    AuthorizationResult QueryLjEcfAc1704E21CustomAuthorizationContext = new LjEcfAc1704E21QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call with a DomainException carrying
                    // that result's error message, before any query is built.
                    if (QueryLjEcfAc1704E21CustomAuthorizationContext != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(QueryLjEcfAc1704E21CustomAuthorizationContext.ErrorMessage);
                    }
                    // Marks the instance as checked, so later calls on the same instance skip this
                    // block.
                    this.IsSecure = true;
                }
            }
            var objectset = this.ObjectContext.LJ_ECF_AC1704_E21;
            // The projection is translated to SQL. FiltroRep joins the key columns SERIE_ECF,
            // MF_ADICIONAL, USUARIO_ECF, COO and PARCELA as NAME=value pairs separated by {#}, and
            // TabelaRep names the source table, so each row carries a text key with its table.
            // USUARIO_ECF is cast to decimal and turned into text with SqlFunctions.StringConvert,
            // which maps to SQL STR and left-pads to a fixed width. Trim removes that padding, so
            // 42 gives "42" rather than a space-padded value.
            IQueryable<LjEcfAc1704E21> query = objectset.Select(entity0 => new LjEcfAc1704E21()
            {
                Ccf = entity0.CCF,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Coo = entity0.COO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                EstornoPgto = entity0.ESTORNO_PGTO,
                Gnf = entity0.GNF,
                IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                LxHash = entity0.LX_HASH,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                Pagamento = entity0.PAGAMENTO,
                Parcela = entity0.PARCELA,
                SerieEcf = entity0.SERIE_ECF,
                UsuarioEcf = entity0.USUARIO_ECF,
                ValorEstornado = entity0.VALOR_ESTORNADO,
                ValorPago = entity0.VALOR_PAGO,
                FiltroRep =  "SERIE_ECF=" +
                             entity0.SERIE_ECF +
                             "{#}MF_ADICIONAL=" +
                             entity0.MF_ADICIONAL +
                             "{#}USUARIO_ECF=" +
                             SqlFunctions.StringConvert((Decimal?)((Decimal)entity0.USUARIO_ECF)).Trim() +
                             "{#}COO=" +
                             entity0.COO +
                             "{#}PARCELA=" +
                             entity0.PARCELA,
                TabelaRep = "LJ_ECF_AC1704_E21"
            });
            // The query is passed by reference, so the result is whatever OnSearching leaves in
            // the variable, including any filters or ordering it adds.
            LjEcfAc1704E21.OnSearching(ref query, true, null);
            return query;
        }

        #endregion

        #region Invoke Methods
        
        /// <summary>
        /// Stores the search definition in the web cache keyed by the GUID's string form. The
        /// ByEntitySearchId queries can only find it after this call has been made with the same
        /// GUID.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition for the GUID. After this, ByEntitySearchId queries for
        /// that GUID pass null on as their search definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Looks up the definition stored by AddEntitySearchId. The as cast yields null when there
        /// is no entry for the key or the entry is not a string, and that null is passed on
        /// unchanged.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E01> GetLjEcfAc1704E01ByEntitySearchId (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E01ByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Uses the same cache lookup as the method above but routes the definition to the variant
        /// without associations, so one stored GUID serves both shapes of result.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E01> GetLjEcfAc1704E01ByEntitySearchIdNoAssociations (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E01ByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// Each remaining pair repeats this pattern for one more entity type. Both variants share
        /// the cached key and differ only in which search method receives the string.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E12> GetLjEcfAc1704E12ByEntitySearchId (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E12ByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E12> GetLjEcfAc1704E12ByEntitySearchIdNoAssociations (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E12ByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// Uses the cached definition for the E13 records, with the same null result when the key
        /// is absent.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E13> GetLjEcfAc1704E13ByEntitySearchId (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E13ByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E13> GetLjEcfAc1704E13ByEntitySearchIdNoAssociations (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E13ByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// Uses the cached definition for the E14 records, with the same null result when the key
        /// is absent.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E14> GetLjEcfAc1704E14ByEntitySearchId (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E14ByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E14> GetLjEcfAc1704E14ByEntitySearchIdNoAssociations (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E14ByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// Uses the cached definition for the E15 records, with the same null result when the key
        /// is absent.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E15> GetLjEcfAc1704E15ByEntitySearchId (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E15ByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E15> GetLjEcfAc1704E15ByEntitySearchIdNoAssociations (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E15ByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// Uses the cached definition for the E21 records, with the same null result when the key
        /// is absent.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E21> GetLjEcfAc1704E21ByEntitySearchId (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E21ByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E21> GetLjEcfAc1704E21ByEntitySearchIdNoAssociations (Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEcfAc1704E21ByEntitySearchNoAssociations(entitySearch);
        }
        #endregion
        
        #region Ignore Methods
        
        /// <summary>
        /// Ignore keeps this method out of the exposed domain operations, so only server code calls
        /// it. It reads search criteria from the example entity, serializes them to a string and
        /// passes that string to the same search method the cached-GUID route uses.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E01> GetLjEcfAc1704E01ByExample(LjEcfAc1704E01 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the criteria list yields the same kind of string the ByEntitySearchId
            // route reads from the cache, so both routes feed one search method.
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E01ByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// Builds the criteria the same way but runs the search without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E01> GetLjEcfAc1704E01ByExampleNoAssociations(LjEcfAc1704E01 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E01ByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// Follows the ByExample pattern for E12 records: criteria are read from the example,
        /// serialized, and then searched.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E12> GetLjEcfAc1704E12ByExample(LjEcfAc1704E12 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E12ByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LjEcfAc1704E12> GetLjEcfAc1704E12ByExampleNoAssociations(LjEcfAc1704E12 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E12ByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// Follows the ByExample pattern for E13 records: criteria are read from the example,
        /// serialized, and then searched.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E13> GetLjEcfAc1704E13ByExample(LjEcfAc1704E13 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E13ByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LjEcfAc1704E13> GetLjEcfAc1704E13ByExampleNoAssociations(LjEcfAc1704E13 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E13ByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// Follows the ByExample pattern for E14 records: criteria are read from the example,
        /// serialized, and then searched.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E14> GetLjEcfAc1704E14ByExample(LjEcfAc1704E14 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E14ByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LjEcfAc1704E14> GetLjEcfAc1704E14ByExampleNoAssociations(LjEcfAc1704E14 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E14ByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// Follows the ByExample pattern for E15 records: criteria are read from the example,
        /// serialized, and then searched.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E15> GetLjEcfAc1704E15ByExample(LjEcfAc1704E15 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E15ByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LjEcfAc1704E15> GetLjEcfAc1704E15ByExampleNoAssociations(LjEcfAc1704E15 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E15ByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// Follows the ByExample pattern for E21 records, searching with associations. The result
        /// is enumerable, so its query runs only when the caller iterates it.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E21> GetLjEcfAc1704E21ByExample(LjEcfAc1704E21 entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEcfAc1704E21ByEntitySearch(entitySearchXml);
        }

        #endregion
    }
}
