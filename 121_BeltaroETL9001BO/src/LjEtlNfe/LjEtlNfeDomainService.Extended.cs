/*
 * Serves query and invoke operations of a domain service over saldo tables and views, projecting
 * entity sets from ObjectContext into service entity types. Search criteria reach the queries as a
 * serialized List of EntitySearch, either passed directly, read from the web cache under a Guid
 * key, or built from an example entity. The Guid-based queries need AddEntitySearchId to have
 * stored the definition first. Authorization state is kept in IsSecure on the service instance:
 * once an explicit check passes, later checks on the same instance are skipped.
 */
using System;
using Beltaro.Tools;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
	public partial class LjEtlNfeDomainService
	{
		#region Queries With no Assocations

        /// <summary>
        /// Returns every view row without associations, tagging each with FiltroRep and TabelaRep,
        /// after an authorization gate that runs at most once per service instance.
        /// </summary>
        [VwEtlControleSaldoStUfQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto]
        public IQueryable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUfNoAssociations()
        {
			if(!this.IsSecure)
    		{
				// The names are wrapped in commas so only a whole operation name matches; for
				// example an operation named GetVwEtlControleSaldoStUf would not match because
				// ",GetVwEtlControleSaldoStUf," is not in the list. For the two listed operations
				// the explicit check is skipped; for any other operation, or when a context is
				// missing, the auto attribute is evaluated here.
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetVwEtlControleSaldoStUfNoAssociations,GetJsonVwEtlControleSaldoStUfNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult result = new VwEtlControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// Any result other than Allowed stops the query with the attribute's error
						// message.
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					}
    				// Set only after an Allowed result, so later calls on this instance skip the
    				// check.
    				IsSecure = true;
				}
    		}

            // The projection is deferred and runs in the store. FiltroRep is built from ID: the
            // cast chain hands StringConvert a decimal, whose output is left-padded with spaces,
            // so Trim is needed; ID 42 becomes "ID=42".
            IQueryable<VwEtlControleSaldoStUf> VwEtlControleSaldoStUfs = ObjectContext.VW_ETL_CONTROLE_SALDO_ST_UF.Select(entity0 => new VwEtlControleSaldoStUf()
          {
                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
				, 
                  Empresa = entity0.EMPRESA
				, 
                  Filial = entity0.FILIAL
				, 
                  Id = entity0.ID
				, 
                  Uf = entity0.UF
				, 
                  UtilSaldoStMedia = entity0.UTIL_SALDO_ST_MEDIA
				, 
                  FiltroRep = ("ID=" + SqlFunctions.StringConvert((decimal?)((decimal)((int)entity0.ID))).Trim()), 
                  TabelaRep = "CONTROLE_SALDO_ST_UF"
				});

			// Passed by ref, so OnSearching can replace the query before it is returned.
			VwEtlControleSaldoStUf.OnSearching(ref VwEtlControleSaldoStUfs, true, null);

			return VwEtlControleSaldoStUfs;
		}
        #endregion

		#region Methods Using WebChache
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
			// Stores the search definition under the Guid's string form; the ByEntitySearchId
			// queries below read it back with the same key.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
			// Drops the cached definition; a later ByEntitySearchId call with this Guid then finds
			// no entry.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}



        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ControleSaldoSt> GetControleSaldoStByEntitySearchId(Guid entitySearchId)
        {
			// The as cast gives null when the entry is missing or not a string. That null reaches
			// GetControleSaldoStByEntitySearch, which turns it into an empty criteria list and so
			// returns all rows.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetControleSaldoStByEntitySearch(entitySearch);
		}

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ControleSaldoSt> GetControleSaldoStByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// Same cache lookup as above, then delegates to the no-associations search.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetControleSaldoStByEntitySearchNoAssociations(entitySearch);
		}



        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ControleSaldoStUf> GetControleSaldoStUfByEntitySearchId(Guid entitySearchId)
        {
			// Cache lookup keyed by the Guid string, delegating to the ControleSaldoStUf search.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetControleSaldoStUfByEntitySearch(entitySearch);
		}

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ControleSaldoStUf> GetControleSaldoStUfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetControleSaldoStUfByEntitySearchNoAssociations(entitySearch);
		}



        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<VwEtlControleSaldoSt> GetVwEtlControleSaldoStByEntitySearchId(Guid entitySearchId)
        {
			// Cache lookup keyed by the Guid string, delegating to the VwEtlControleSaldoSt
			// search.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetVwEtlControleSaldoStByEntitySearch(entitySearch);
		}

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<VwEtlControleSaldoSt> GetVwEtlControleSaldoStByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetVwEtlControleSaldoStByEntitySearchNoAssociations(entitySearch);
		}



        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUfByEntitySearchId(Guid entitySearchId)
        {
			// Cache lookup keyed by the Guid string, delegating to the VwEtlControleSaldoStUf
			// search.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetVwEtlControleSaldoStUfByEntitySearch(entitySearch);
		}

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetVwEtlControleSaldoStUfByEntitySearchNoAssociations(entitySearch);
		}
		#endregion 

		#region Queries using Entity

       /// <summary>
       /// Marked Ignore, so it is not exposed as a service operation. It turns the example entity
       /// into search criteria, serializes them and reuses the string-based search, so the same
       /// authorization and filter path applies.
       /// </summary>
       [Ignore]
       public IEnumerable<ControleSaldoSt> GetControleSaldoStByExample(ControleSaldoSt entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetControleSaldoStByEntitySearch(serializedEntitySearch);
        }
        
		[Ignore]
        public IEnumerable<ControleSaldoSt> GetControleSaldoStByExampleNoAssociations(ControleSaldoSt entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetControleSaldoStByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

		/// <summary>
		/// Same example-to-criteria conversion as above, for ControleSaldoStUf.
		/// </summary>
		[Ignore]
        public IEnumerable<ControleSaldoStUf> GetControleSaldoStUfByExample(ControleSaldoStUf entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetControleSaldoStUfByEntitySearch(serializedEntitySearch);
        }
        
		[Ignore]
        public IEnumerable<ControleSaldoStUf> GetControleSaldoStUfByExampleNoAssociations(ControleSaldoStUf entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetControleSaldoStUfByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

		/// <summary>
		/// Same example-to-criteria conversion as above, for VwEtlControleSaldoSt.
		/// </summary>
		[Ignore]
        public IEnumerable<VwEtlControleSaldoSt> GetVwEtlControleSaldoStByExample(VwEtlControleSaldoSt entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetVwEtlControleSaldoStByEntitySearch(serializedEntitySearch);
        }
        
		[Ignore]
        public IEnumerable<VwEtlControleSaldoSt> GetVwEtlControleSaldoStByExampleNoAssociations(VwEtlControleSaldoSt entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetVwEtlControleSaldoStByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

		/// <summary>
		/// Same example-to-criteria conversion as above, for VwEtlControleSaldoStUf.
		/// </summary>
		[Ignore]
        public IEnumerable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUfByExample(VwEtlControleSaldoStUf entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetVwEtlControleSaldoStUfByEntitySearch(serializedEntitySearch);
        }
        
		[Ignore]
        public IEnumerable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUfByExampleNoAssociations(VwEtlControleSaldoStUf entity)
        {
			var entsearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entsearchList);

            return GetVwEtlControleSaldoStUfByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion



  		#region JSON queries
		#region Search via JSON

        /// <summary>
        /// JSON entry point. Its name is in the comma list checked by
        /// GetControleSaldoStByEntitySearch, so the delegated call does not repeat the explicit
        /// authorization.
        /// </summary>
        [ControleSaldoStQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        [ControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoSt> GetJsonControleSaldoStByEntitySearch(string serializedEntitySearch)
        {
			return GetControleSaldoStByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [ControleSaldoStQueryCustomAuthorization]
        [ControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoSt> GetControleSaldoStByEntitySearch(string serializedEntitySearch)
        {
			if(!this.IsSecure)
    		{
				// Same gate as in the view query: the explicit check runs unless the current
				// operation is this method or its JSON twin.
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetControleSaldoStByEntitySearch,GetJsonControleSaldoStByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult result = new ControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					}
    				IsSecure = true;
				}
    		}

			// A null or empty string yields no criteria rather than failing deserialization.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String objectSetQueryExpression = string.Empty;
			List<ObjectParameter> objectSetQueryExpressionParams = new List<ObjectParameter>();
			// Rewrites the criteria against ControleSaldoSt before they are turned into an
			// expression.
			List<EntitySearch> entitySearchQueryFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ControleSaldoSt), true);
			// Appends an Entity SQL predicate that uses the alias "it" to
			// objectSetQueryExpression, and adds its parameters to the list.
			entitySearchQueryFilterKey.GetEntityQueryExpression(ref objectSetQueryExpression, objectSetQueryExpressionParams, "", "it", 0);
			if(objectSetQueryExpression.IsNullOrEmpty())
			{
   				// With no criteria the predicate is the literal true, so Where still gets a valid
   				// expression and every row passes.
   				objectSetQueryExpression = "true";
			}
			
            // ObjectQuery.Where takes the Entity SQL text plus parameters. "it" is ObjectQuery's
            // default alias, which the predicate built above relies on.
            ObjectQuery<Beltaro.POS9531.EDM.CONTROLE_SALDO_ST> objQuery = ObjectContext.CONTROLE_SALDO_ST
			.Where(objectSetQueryExpression, objectSetQueryExpressionParams.ToArray());

            // Maps each filtered row to ControleSaldoSt field by field. Unlike the view query, no
            // FiltroRep or TabelaRep is set.
            IQueryable<ControleSaldoSt> controleSaldoSts = objQuery.Select(entity0 => new ControleSaldoSt()
          {
                  AjusteManual = entity0.AJUSTE_MANUAL
				, 
                  BaseImposto = entity0.BASE_IMPOSTO
				, 
                  BaseImpostoUltNota = entity0.BASE_IMPOSTO_ULT_NOTA
				, 
                  CodTabelaFilha = entity0.COD_TABELA_FILHA
				, 
                  CorItem = entity0.COR_ITEM
				, 
                  DataFechamento = entity0.DATA_FECHAMENTO
				, 
                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
				, 
                  DataReprocessado = entity0.DATA_REPROCESSADO
				, 
                  Filial = entity0.FILIAL
				, 
                  Id = entity0.ID
				, 
                  IdImposto = entity0.ID_IMPOSTO
				, 
                  Item = entity0.ITEM
				, 
                  MediaBaseImposto = entity0.MEDIA_BASE_IMPOSTO
				, 
                  QtdeTotal = entity0.QTDE_TOTAL
				, 
                  Tamanho = entity0.TAMANHO
				, 
                  ValorUnIcmsSubstituto = entity0.VALOR_UN_ICMS_SUBSTITUTO
				, 
                  ValorUnIcmsSubstitutoUltNota = entity0.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA
				});

			// Returned unexecuted, so any client paging or filtering is composed onto this query
			// before it runs.
			return controleSaldoSts;
        }
        #endregion
		#endregion
	}
}
