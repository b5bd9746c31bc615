/*
 * Keeps search definitions as serialized strings and runs them against five entity sets:
 * LjvEcfReducao, LjvEcfReducaoPgto, LjvEcfReducaoNaoFiscal, LjvEcfReducaoTotalizador and
 * LjvEcfReducaoGerencial. A definition string reaches the query methods in one of three ways: it
 * is fetched from the web cache by a GUID, it is serialized from an example entity, or it is built
 * as a single key-equality search. Every query here ends in an ...ByEntitySearch or
 * ...ByEntitySearchNoAssociations method, always with an empty second argument. For the GUID
 * route, AddEntitySearchId must store the definition before any ...ByEntitySearchId query asks for
 * it, and RemoveEntitySearchId drops it afterwards. GetExcludedFilters separately turns the
 * per-table filtering-disabled lists into filter keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Asks GetEDM for the filtering-disabled list of each of the five tables, one table at a
        /// time. For every recognised column found, it adds two keys of the form "Entity|Property"
        /// and "Entity|TABLE.COLUMN", so a filter named either way can be matched. For example, if
        /// the LJV_ECF_REDUCAO list holds "LJV_ECF_REDUCAO.CRO", the keys "LjvEcfReducao|Cro" and
        /// "LjvEcfReducao|LJV_ECF_REDUCAO.CRO" are added. Entries in the returned lists that none
        /// of the hard-coded checks name add nothing.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Accumulates across all five tables. Entries follow the order of the checks below,
            // not the order of the returned arrays.
            List<string> excludedFilters = new List<string>();

            // Each table's list is fetched with its own GetEDM call, five calls in all.
            string[] filterList = GetEDM().GetFilteringDisabledList("LJV_ECF_REDUCAO");

            // An empty array skips every check for this table, so it adds nothing.
            if (filterList.Count() > 0)
            {
                // Enumerable.Contains on a string array uses the default comparer, so a match
                // needs the exact case and the full "TABLE.COLUMN" text.
                if (filterList.Contains("LJV_ECF_REDUCAO.CCF_CANCELADO"))
                {
                    // The first key uses the entity property name and the second the qualified
                    // column name. Both carry the same "LjvEcfReducao|" prefix.
                    excludedFilters.Add("LjvEcfReducao|CcfCancelado");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.CCF_CANCELADO");
                }

                // The remaining LJV_ECF_REDUCAO checks repeat the same pattern. There are fourteen
                // columns here in all, so this table can add up to 28 keys.
                if (filterList.Contains("LJV_ECF_REDUCAO.COO_FINAL"))
                {
                    excludedFilters.Add("LjvEcfReducao|CooFinal");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.COO_FINAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.COO_INICIAL"))
                {
                    excludedFilters.Add("LjvEcfReducao|CooInicial");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.COO_INICIAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.CRO"))
                {
                    excludedFilters.Add("LjvEcfReducao|Cro");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.CRO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.DATA_MOVIMENTO"))
                {
                    excludedFilters.Add("LjvEcfReducao|DataMovimento");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.DATA_MOVIMENTO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.GNF_CANCELADO"))
                {
                    excludedFilters.Add("LjvEcfReducao|GnfCancelado");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.GNF_CANCELADO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.GT_FINAL"))
                {
                    excludedFilters.Add("LjvEcfReducao|GtFinal");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.GT_FINAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.GT_INICIAL"))
                {
                    excludedFilters.Add("LjvEcfReducao|GtInicial");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.GT_INICIAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.ID_ECF_REDUCAO"))
                {
                    excludedFilters.Add("LjvEcfReducao|IdEcfReducao");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.ID_ECF_REDUCAO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO"))
                {
                    excludedFilters.Add("LjvEcfReducao|LxOrigemMovimento");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.LX_STATUS_REGISTRO"))
                {
                    excludedFilters.Add("LjvEcfReducao|LxStatusRegistro");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.LX_STATUS_REGISTRO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.OBS"))
                {
                    excludedFilters.Add("LjvEcfReducao|Obs");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.OBS");
                }

                // The two sales-value columns map to ValorVendaBruta and ValorVendaLiquida; the
                // property name is the PascalCase form of the column.
                if (filterList.Contains("LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA"))
                {
                    excludedFilters.Add("LjvEcfReducao|ValorVendaBruta");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA"))
                {
                    excludedFilters.Add("LjvEcfReducao|ValorVendaLiquida");
                    excludedFilters.Add("LjvEcfReducao|LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA");
                }
            }

            // Reuses filterList for the payment table. From here on, keys carry the
            // "LjvEcfReducaoPgto|" prefix, and four columns are checked.
            filterList = GetEDM().GetFilteringDisabledList("LJV_ECF_REDUCAO_PGTO");

            if (filterList.Count() > 0)
            {
                // The column names checked must carry the LJV_ECF_REDUCAO_PGTO prefix; a bare
                // "DESC_PGTO" would not match.
                if (filterList.Contains("LJV_ECF_REDUCAO_PGTO.DESC_PGTO"))
                {
                    excludedFilters.Add("LjvEcfReducaoPgto|DescPgto");
                    excludedFilters.Add("LjvEcfReducaoPgto|LJV_ECF_REDUCAO_PGTO.DESC_PGTO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO"))
                {
                    excludedFilters.Add("LjvEcfReducaoPgto|IdReducaoPgto");
                    excludedFilters.Add("LjvEcfReducaoPgto|LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_PGTO.SEQ_PGTO"))
                {
                    excludedFilters.Add("LjvEcfReducaoPgto|SeqPgto");
                    excludedFilters.Add("LjvEcfReducaoPgto|LJV_ECF_REDUCAO_PGTO.SEQ_PGTO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_PGTO.VALOR_PGTO"))
                {
                    excludedFilters.Add("LjvEcfReducaoPgto|ValorPgto");
                    excludedFilters.Add("LjvEcfReducaoPgto|LJV_ECF_REDUCAO_PGTO.VALOR_PGTO");
                }
            }

            // Moves on to the non-fiscal table: six columns, keys prefixed
            // "LjvEcfReducaoNaoFiscal|".
            filterList = GetEDM().GetFilteringDisabledList("LJV_ECF_REDUCAO_NAO_FISCAL");

            if (filterList.Count() > 0)
            {
                if (filterList.Contains("LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|ContadorNaoFiscal");
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|DescNaoFiscal");
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|IdReducaoNaoFiscal");
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL");
                }

                // INDICA_SAIDA maps to IndicaSaida, following the same property-naming rule as the
                // other columns.
                if (filterList.Contains("LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA"))
                {
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|IndicaSaida");
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|SeqNaoFiscal");
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|ValorNaoFiscal");
                    excludedFilters.Add("LjvEcfReducaoNaoFiscal|LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL");
                }
            }

            // Totalizer table: six columns, keys prefixed "LjvEcfReducaoTotalizador|".
            filterList = GetEDM().GetFilteringDisabledList("LJV_ECF_REDUCAO_TOTALIZADOR");

            if (filterList.Count() > 0)
            {
                // The tax columns ALIQUOTA_IMPOSTO and ID_IMPOSTO map to AliquotaImposto and
                // IdImposto.
                if (filterList.Contains("LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO"))
                {
                    excludedFilters.Add("LjvEcfReducaoTotalizador|AliquotaImposto");
                    excludedFilters.Add("LjvEcfReducaoTotalizador|LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO"))
                {
                    excludedFilters.Add("LjvEcfReducaoTotalizador|IdImposto");
                    excludedFilters.Add("LjvEcfReducaoTotalizador|LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR"))
                {
                    excludedFilters.Add("LjvEcfReducaoTotalizador|IdReducaoTotalizador");
                    excludedFilters.Add("LjvEcfReducaoTotalizador|LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR"))
                {
                    excludedFilters.Add("LjvEcfReducaoTotalizador|LegendaTotalizador");
                    excludedFilters.Add("LjvEcfReducaoTotalizador|LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR"))
                {
                    excludedFilters.Add("LjvEcfReducaoTotalizador|SeqTotalizador");
                    excludedFilters.Add("LjvEcfReducaoTotalizador|LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR"))
                {
                    excludedFilters.Add("LjvEcfReducaoTotalizador|ValorTotalizador");
                    excludedFilters.Add("LjvEcfReducaoTotalizador|LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR");
                }
            }

            // Managerial table: four columns, keys prefixed "LjvEcfReducaoGerencial|".
            filterList = GetEDM().GetFilteringDisabledList("LJV_ECF_REDUCAO_GERENCIAL");

            if (filterList.Count() > 0)
            {
                if (filterList.Contains("LJV_ECF_REDUCAO_GERENCIAL.CONTADOR_GERENCIAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoGerencial|ContadorGerencial");
                    excludedFilters.Add("LjvEcfReducaoGerencial|LJV_ECF_REDUCAO_GERENCIAL.CONTADOR_GERENCIAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_GERENCIAL.DESC_GERENCIAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoGerencial|DescGerencial");
                    excludedFilters.Add("LjvEcfReducaoGerencial|LJV_ECF_REDUCAO_GERENCIAL.DESC_GERENCIAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_GERENCIAL.ID_REDUCAO_GERENCIAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoGerencial|IdReducaoGerencial");
                    excludedFilters.Add("LjvEcfReducaoGerencial|LJV_ECF_REDUCAO_GERENCIAL.ID_REDUCAO_GERENCIAL");
                }

                if (filterList.Contains("LJV_ECF_REDUCAO_GERENCIAL.SEQ_GERENCIAL"))
                {
                    excludedFilters.Add("LjvEcfReducaoGerencial|SeqGerencial");
                    excludedFilters.Add("LjvEcfReducaoGerencial|LJV_ECF_REDUCAO_GERENCIAL.SEQ_GERENCIAL");
                }
            }

            // Each column is checked once, so the list has no duplicates and always holds an even
            // count. With 34 recognised columns, it has at most 68 entries. It is empty when
            // nothing is disabled.
            return excludedFilters;
        }

        /// <summary>
        /// Ignore keeps this out of the client-facing domain operations, so only server code can
        /// register a definition. The GUID string is the cache key that every ...ByEntitySearchId
        /// query below looks up, and the fixed value 8 goes to the cache helper unchanged.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition under the same GUID-string key that AddEntitySearchId used.
        /// A later ...ByEntitySearchId call with this GUID then finds nothing under that key.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Lets a client pass only a GUID instead of a full definition string. The definition must
        /// already be cached by AddEntitySearchId. The "as string" cast gives null when the entry
        /// is absent or is not a string, and that value is passed on unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducao> GetLjvEcfReducaoByEntitySearchId(Guid entitySearchId)
        {
            // The key must be the same Guid.ToString() form used when the entry was stored.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Same cache lookup as the LjvEcfReducao version, but the stored definition runs against
        /// the payment entity set.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgtoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoPgtoByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Runs the cached definition against the non-fiscal entity set. One cached GUID can serve
        /// any of the five entity queries.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscalByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoNaoFiscalByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Runs the cached definition against the totalizer entity set.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizadorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoTotalizadorByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Runs the cached definition against the managerial entity set.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencialByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoGerencialByEntitySearch(searchDefinition, ""); 
        }
        

        /// <summary>
        /// Same GUID lookup, but routed to the NoAssociations search, so the caller gets whatever
        /// that variant returns instead of the associated-data form.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducao> GetLjvEcfReducaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoByEntitySearchNoAssociations(searchDefinition, ""); 
        }
        /// <summary>
        /// NoAssociations counterpart of the payment lookup by GUID.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoPgtoByEntitySearchNoAssociations(searchDefinition, ""); 
        }
        /// <summary>
        /// NoAssociations counterpart of the non-fiscal lookup by GUID.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoNaoFiscalByEntitySearchNoAssociations(searchDefinition, ""); 
        }
        /// <summary>
        /// NoAssociations counterpart of the totalizer lookup by GUID.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizadorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoTotalizadorByEntitySearchNoAssociations(searchDefinition, ""); 
        }
        /// <summary>
        /// NoAssociations counterpart of the managerial lookup by GUID.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfReducaoGerencialByEntitySearchNoAssociations(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Query-by-example for server code: EntitySearch.ReadQueryFromEntityObject turns the
        /// sample entity into search terms. These are serialized to the same string form the cache
        /// holds, because the search method takes only a definition string.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducao> GetLjvEcfReducaoByExample(LjvEcfReducao entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The serialize step is needed even though the list is already in memory, since
            // ByEntitySearch parses from text.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Payment example search; same read, serialize and search sequence.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgtoByExample(LjvEcfReducaoPgto entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoPgtoByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Non-fiscal example search.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscalByExample(LjvEcfReducaoNaoFiscal entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoNaoFiscalByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Totalizer example search.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizadorByExample(LjvEcfReducaoTotalizador entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoTotalizadorByEntitySearch(searchDefinition, ""); 
        }
        
        /// <summary>
        /// Managerial example search.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencialByExample(LjvEcfReducaoGerencial entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoGerencialByEntitySearch(searchDefinition, ""); 
        }
        

        /// <summary>
        /// Example search routed to the NoAssociations variant. The example-to-string conversion is
        /// the same as above.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducao> GetLjvEcfReducaoByExampleNoAssociations(LjvEcfReducao entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>
        /// Payment example search through the NoAssociations variant.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgtoByExampleNoAssociations(LjvEcfReducaoPgto entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoPgtoByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>
        /// Non-fiscal example search through the NoAssociations variant.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscalByExampleNoAssociations(LjvEcfReducaoNaoFiscal entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoNaoFiscalByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>
        /// Totalizer example search through the NoAssociations variant.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizadorByExampleNoAssociations(LjvEcfReducaoTotalizador entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoTotalizadorByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>
        /// Managerial example search through the NoAssociations variant.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencialByExampleNoAssociations(LjvEcfReducaoGerencial entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return GetLjvEcfReducaoGerencialByEntitySearchNoAssociations(searchDefinition, "");
        }
        

        /// <summary>
        /// Looks up one record by primary key. It builds a one-term definition with IdEcfReducao ==
        /// the given GUID, serializes it and runs it through the NoAssociations search. The result
        /// is null when no row matches.
        /// </summary>
        [Ignore()]
        public LjvEcfReducao GetLjvEcfReducaoByKey(Guid idEcfReducao)
        {
            List<EntitySearch> entityList = new List<EntitySearch>();
            // The name given to EntitySearch is the entity name, matching the "LjvEcfReducao"
            // prefix used in the filter keys.
            EntitySearch entitySearch = new EntitySearch("LjvEcfReducao");
            // The three expressions are added in the order field, operator, value, which forms the
            // single comparison IdEcfReducao == idEcfReducao.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfReducao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The GUID is stored as the value itself, not as text.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEcfReducao));
            entityList.Add(entitySearch);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);   
            // Select(r => r) is an identity projection. FirstOrDefault takes the first match, or
            // null if there is none.
            return GetLjvEcfReducaoByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Primary-key lookup for payments on IdReducaoPgto; it builds the same three-term equality
        /// search as GetLjvEcfReducaoByKey.
        /// </summary>
        [Ignore()]
        public LjvEcfReducaoPgto GetLjvEcfReducaoPgtoByKey(Guid idReducaoPgto)
        {
            List<EntitySearch> entityList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvEcfReducaoPgto");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdReducaoPgto"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value expression carries the payment key GUID.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idReducaoPgto));
            entityList.Add(entitySearch);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);   
            // Runs through the NoAssociations search and returns null when nothing matches.
            return GetLjvEcfReducaoPgtoByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Primary-key lookup for non-fiscal records on IdReducaoNaoFiscal, using the same
        /// single-equality pattern.
        /// </summary>
        [Ignore()]
        public LjvEcfReducaoNaoFiscal GetLjvEcfReducaoNaoFiscalByKey(Guid idReducaoNaoFiscal)
        {
            List<EntitySearch> entityList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvEcfReducaoNaoFiscal");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdReducaoNaoFiscal"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idReducaoNaoFiscal));
            entityList.Add(entitySearch);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);   
            // As with the other key lookups, the first match is returned, or null if none is
            // found.
            return GetLjvEcfReducaoNaoFiscalByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

    } 
}
