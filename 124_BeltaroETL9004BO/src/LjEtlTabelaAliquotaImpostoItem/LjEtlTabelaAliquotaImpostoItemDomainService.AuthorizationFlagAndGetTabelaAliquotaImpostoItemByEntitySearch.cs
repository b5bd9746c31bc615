/*
 * Exposes client-callable query and invoke operations that search a tax rate item table and list
 * branches with their state. A search arrives in one of three ways: as serialized EntitySearch
 * criteria, as a cache key stored earlier by AddEntitySearchId, or as an example entity. Every
 * route ends in one of the ByEntitySearch methods. GetFiliaisNoAssociations and
 * GetTabelaAliquotaImpostoItemByEntitySearch share the IsSecure flag, so the first explicit
 * authorization that passes lets later calls on the same service instance skip their checks. Rows
 * are projected from ObjectContext entities into BO types, and the BO query then goes through
 * business filter and OnSearching hooks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.ETL9004.BO;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    [EnableClientAccess()]

    [LjEtlTabelaAliquotaImpostoItemDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlTabelaAliquotaImpostoItemDomainService", CodeProcessor = typeof (Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlTabelaAliquotaImpostoItemDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Set to true by the first successful explicit authorization in either query method below.
        /// While it is true, both methods skip authorization entirely, so it stays true for the
        /// rest of this instance's life.
        /// </summary>
        public Boolean IsSecure { get; set; }

        [FiliaisQueryCustomAuthorization, FiliaisQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais> GetFiliaisNoAssociations()
        {
            if (!this.IsSecure)
            {
                // The explicit check runs when a context is missing or when the current operation
                // is not one of this method's own entry points, for example when another operation
                // calls it internally. The operation name is wrapped in commas so only whole names
                // match: for "GetFiliaisNoAssociations" the check is skipped, but for "GetFiliais"
                // it runs, because ",GetFiliais," is not in the list.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetFiliaisNoAssociations,GetJsonFiliaisNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Applies the auto authorization attribute by hand. Any result other than
                    // Allowed is raised as a DomainException carrying that result's message.
                    AuthorizationResult authorizationResult = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // This is an inner join on the client/supplier name reached through FILIAL2. A branch
            // with no matching CADASTRO_CLI_FOR row is left out, and a name that matches several
            // rows yields one result per match.
            var queryResult = from entity0 in ObjectContext.FILIAIS
                              join entity0Al1 in ObjectContext.CADASTRO_CLI_FOR
                                  on entity0.FILIAL2.NOME_CLIFOR equals entity0Al1.NOME_CLIFOR
                              select new
                              {
                                  Filial = entity0.FILIAL,
                                  Uf = entity0Al1.UF,
                              };

            // Nothing is read here: the composed IQueryable runs against the database only when it
            // is enumerated.
            return queryResult.Select(p => new Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais()
            {
                Filial = p.Filial,
                Uf = p.Uf,
            });
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the search definition under the GUID's string form so that the
            // ByEntitySearchId queries can find it later. The third argument is passed to
            // WebCacheHelper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItemByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetTabelaAliquotaImpostoItemByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetTabelaAliquotaImpostoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais> GetFiliaisByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetFiliaisByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais> GetFiliaisByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItemByExample(Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem entity)
        {
            // Turns the example entity's values into criteria and serializes them. This sends the
            // search through the same string path as client searches, authorization included. The
            // IQueryable is returned as IEnumerable, and [Ignore] keeps the method off the client
            // surface.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return this.GetTabelaAliquotaImpostoItemByEntitySearch(serializedEntityQuery);
        }

        [Ignore]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItemByExampleNoAssociations(Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return this.GetTabelaAliquotaImpostoItemByEntitySearchNoAssociations(serializedEntityQuery);
        }

        [Ignore]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais> GetFiliaisByExample(Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return this.GetFiliaisByEntitySearch(serializedEntityQuery);
        }

        [Ignore]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais> GetFiliaisByExampleNoAssociations(Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return this.GetFiliaisByEntitySearchNoAssociations(serializedEntityQuery);
        }

        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto, TabelaAliquotaImpostoItemQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem> GetJsonTabelaAliquotaImpostoItemByEntitySearch(String serializedEntitySearch)
        {
            return this.GetTabelaAliquotaImpostoItemByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true), TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto, TabelaAliquotaImpostoItemQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItemByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetTabelaAliquotaImpostoItemByEntitySearch,GetJsonTabelaAliquotaImpostoItemByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new TabelaAliquotaImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String queryResultExressionText = String.Empty;
            List<ObjectParameter> parametersValues = new List<ObjectParameter>();
            // Only this rewritten copy, checked against the BO type, is used to build the database
            // predicate.
            List<EntitySearch> entityQuery0 = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem), true);

            // Builds predicate text that refers to the row alias "it" and fills parametersValues
            // with numbering that starts at 0. The text is returned through the ref argument.
            ObjectContextExtensions.GetEntityQueryExpression(entityQuery0, ref queryResultExressionText, parametersValues, String.Empty, "it", 0);
            if (queryResultExressionText.IsNullOrEmpty())
            {
                queryResultExressionText = "true";
            }

            // The string predicate and its parameters go through ObjectQuery's text-based Where.
            // The four-key ordering gives a deterministic row order, which consumers that page or
            // skip through the results depend on.
            var queryResult = ObjectContext.TABELA_ALIQUOTA_IMPOSTO_ITEM
                .Where(queryResultExressionText, parametersValues.ToArray())
                .OrderBy(entity0 => entity0.NCM_NBS)
                .ThenBy(entity0 => entity0.UF)
                .ThenBy(entity0 => entity0.VERSAO)
                .ThenBy(entity0 => entity0.EXCESSAO_FISCAL_TABELA);

            var queryResultAnonymousType = from entity0 in queryResult
                              select new
                              {
                                  // FiltroRep builds a key text in the database.
                                  // EXCESSAO_FISCAL_TABELA goes through StringConvert with length
                                  // 10 and no decimals, so it comes out right-justified. For
                                  // example, UF "SP", NCM_NBS "1234", exception 5 and version "1"
                                  // give "UF=SP{#}NCM_NBS=1234{#}EXCESSAO_FISCAL_TABELA=
                                  // 5{#}VERSAO=1", with nine spaces before the 5.
                                  AliqEstadual = entity0.ALIQ_ESTADUAL,
                                  AliqimpFederal = entity0.ALIQIMP_FEDERAL,
                                  AliqMunicipal = entity0.ALIQ_MUNICIPAL,
                                  AliqnacFederal = entity0.ALIQNAC_FEDERAL,
                                  Chave = entity0.CHAVE,
                                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                  ExcessaoFiscalTabela = entity0.EXCESSAO_FISCAL_TABELA,
                                  FimVigencia = entity0.FIM_VIGENCIA,
                                  Fonte = entity0.FONTE,
                                  InicioVigencia = entity0.INICIO_VIGENCIA,
                                  NcmNbs = entity0.NCM_NBS,
                                  Tabela = entity0.TABELA,
                                  Uf = entity0.UF,
                                  Versao = entity0.VERSAO,
                                  FiltroRep = "UF=" + entity0.UF + "{#}NCM_NBS=" + entity0.NCM_NBS + "{#}EXCESSAO_FISCAL_TABELA=" + SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.EXCESSAO_FISCAL_TABELA, 10, 0) + "{#}VERSAO=" + entity0.VERSAO,
                                  TabelaRep = "TABELA_ALIQUOTA_IMPOSTO_ITEM",
                              };
            // The entity's UF goes into Uf_Fk on the BO type. No other property receives it.
            var queryProjectionResult = queryResultAnonymousType.Select(p => new Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem()
            {
                AliqEstadual = p.AliqEstadual,
                AliqimpFederal = p.AliqimpFederal,
                AliqMunicipal = p.AliqMunicipal,
                AliqnacFederal = p.AliqnacFederal,
                Chave = p.Chave,
                DataParaTransferencia = p.DataParaTransferencia,
                ExcessaoFiscalTabela = p.ExcessaoFiscalTabela,
                FimVigencia = p.FimVigencia,
                Fonte = p.Fonte,
                InicioVigencia = p.InicioVigencia,
                NcmNbs = p.NcmNbs,
                Tabela = p.Tabela,
                Uf_Fk = p.Uf,
                Versao = p.Versao,
                FiltroRep = p.FiltroRep,
                TabelaRep = p.TabelaRep,
            });

            // Set query business filter.
            this.SetTabelaAliquotaImpostoItemBusinessFilter(ref queryProjectionResult, entityQuery);
            // Runs after the business filter, and both receive the original criteria rather than
            // entityQuery0. Either one can replace the query through its ref argument.
            Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem.OnSearching(ref queryProjectionResult, false, entityQuery);

            // The query is still deferred, so the database call and any errors happen when the
            // caller enumerates it.
            return queryProjectionResult;
        }
    }
}
