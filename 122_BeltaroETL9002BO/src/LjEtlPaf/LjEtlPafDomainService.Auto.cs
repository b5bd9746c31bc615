using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9002.BO.LjEtlPaf;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;

    public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {	

        /// <summary>
        /// Unfiltered listing of LjIdPafEcfFilial, with the branch code taken from LOJAS_VAREJO and
        /// a replication key for each row. The per-call authorization below runs only until
        /// IsSecure is set on this service instance.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjIdPafEcfFilialQueryCustomAuthorization]
        [LjIdPafEcfFilialQueryCustomAuthorizationAuto]
		public IQueryable<LjIdPafEcfFilial> GetLjIdPafEcfFilialNoAssociations()
		{
            if (!IsSecure)
            {
                // The operation-name check is wrapped in commas on both sides so only an exact
                // name matches. When the current operation is this method or its JSON variant, the
                // declared attributes are expected to have authorized it already, so the auto
                // attribute is not run again. Any other caller, or a missing context, forces the
                // check here.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjIdPafEcfFilialNoAssociations,GetJsonLjIdPafEcfFilialNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    LjIdPafEcfFilialQueryCustomAuthorizationAutoAttribute authorizeAttribute = new LjIdPafEcfFilialQueryCustomAuthorizationAutoAttribute();
                    var	 result = authorizeAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks the instance as authorized, so later calls on the same instance skip
                    // the check.
                    IsSecure = true;					
                }
            }
            IQueryable<LjIdPafEcfFilial> query = from entity0 in this.ObjectContext.LJ_ID_PAF_ECF_FILIAL
				let entity0Al1 = entity0.LOJAS_VAREJO
				select new LjIdPafEcfFilial {
                    // CodigoFilial comes from the related LOJAS_VAREJO row, while FiltroRep uses
                    // the row's own CODIGO_FILIAL column.
                    CodigoFilial = entity0Al1.CODIGO_FILIAL,
Data = entity0.DATA,
DataParaTransferencia = (DateTime?)entity0.DATA_PARA_TRANSFERENCIA,
VersaoAplicativo = entity0.VERSAO_APLICATIVO,
VersaoAplicativoComplemento = entity0.VERSAO_APLICATIVO_COMPLEMENTO,
                    TabelaRep = "LJ_ID_PAF_ECF_FILIAL", FiltroRep = "CODIGO_FILIAL=" + 
                                        entity0.CODIGO_FILIAL + "{#}VERSAO_APLICATIVO=" + 
                                        entity0.VERSAO_APLICATIVO + "{#}DATA=" + 
                                        SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA)).Trim() + 
                                        "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA)).Trim() + 
                                        "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA)).Trim(),
                    
				};
            // The hook receives the query by ref and can replace it before it is returned.
            LjIdPafEcfFilial.OnSearching(ref query, true, null);
            return query;
		}

		/// <summary>
        /// Adiciona o EntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The definition is cached under the Guid's string form, which is the same key the
            // ByEntitySearchId methods read.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

		/// <summary>
        /// Remove o EntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		/// <summary>
        /// Retorna os registros LjIdPafEcf de um EntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LjIdPafEcf> GetLjIdPafEcfByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired entry, or a non-string value, arrives here as null and is
            // passed on unchanged.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjIdPafEcfByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros LjIdPafEcf sem associações de um EntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LjIdPafEcf> GetLjIdPafEcfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjIdPafEcfByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
        /// Retorna os registros LjIdPafEcfFilial de um EntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LjIdPafEcfFilial> GetLjIdPafEcfFilialByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjIdPafEcfFilialByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros LjIdPafEcfFilial sem associações de um EntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LjIdPafEcfFilial> GetLjIdPafEcfFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjIdPafEcfFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros LjIdPafEcf por exemplo.
        /// </summary>
        /// <param name="entity">Entidade tendo como critério os campos não nulos.</param>
        [Ignore]
        public IEnumerable<LjIdPafEcf> GetLjIdPafEcfByExample(LjIdPafEcf entity)
        {
            // Non-null fields of the example become the criteria. They are serialized so they take
            // the same path as a cached search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjIdPafEcfByEntitySearch(serializedEntitySearch);

        }

		/// <summary>
        /// Retorna os registros LjIdPafEcfFilial por exemplo.
        /// </summary>
        /// <param name="entity">Entidade tendo como critério os campos não nulos.</param>
        [Ignore]
        public IEnumerable<LjIdPafEcfFilial> GetLjIdPafEcfFilialByExample(LjIdPafEcfFilial entity)
        {
            // Same flow as the LjIdPafEcf example search, using the filial entity.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjIdPafEcfFilialByEntitySearch(serializedEntitySearch);

        }

        /// <summary>
        /// Retorna os registros LjIdPafEcf sem associações por exemplo.
        /// </summary>
        /// <param name="entity">Entidade tendo como critério os campos não nulos.</param>
        [Ignore]
        public IEnumerable<LjIdPafEcf> GetLjIdPafEcfByExampleNoAssociations(LjIdPafEcf entity)
        {
            // Same criteria building as GetLjIdPafEcfByExample, but the search runs without
            // associations.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjIdPafEcfByEntitySearchNoAssociations(serializedEntitySearch);

        }

        /// <summary>
        /// Retorna os registros LjIdPafEcfFilial sem associações por exemplo.
        /// </summary>
        /// <param name="entity">Entidade tendo como critério os campos não nulos.</param>
        [Ignore]
        public IEnumerable<LjIdPafEcfFilial> GetLjIdPafEcfFilialByExampleNoAssociations(LjIdPafEcfFilial entity)
        {
            // Same criteria building as GetLjIdPafEcfFilialByExample, but the search runs without
            // associations.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjIdPafEcfFilialByEntitySearchNoAssociations(serializedEntitySearch);

        }

        /// <summary>
        /// Retorna os registros LjIdPafEcf por um entitySearch serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity search serializado.</param>
        [LjIdPafEcfQueryCustomAuthorization]
        [LjIdPafEcfQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjIdPafEcf> GetJsonLjIdPafEcfByEntitySearch(string serializedEntitySearch)
        {
            // Public JSON entry point. It is guarded by the declared attributes and returns the
            // same query as the direct call.
            return GetLjIdPafEcfByEntitySearch(serializedEntitySearch);
        }

	}

}
