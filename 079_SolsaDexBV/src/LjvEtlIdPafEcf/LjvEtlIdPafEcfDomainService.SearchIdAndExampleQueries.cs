/*
 * Serves read-only projections of the LJV_ID_PAF_ECF and LJV_ID_PAF_ECF_AUTORIZADO tables, each
 * guarded by an authorization check that runs at most once per service instance by way of the
 * shared IsSecure flag. Searches can be parked in the web cache under a Guid with
 * AddEntitySearchId and run later by the ByEntitySearchId queries, which read the cached
 * definition back and pass it to the matching ByEntitySearch method. The example queries build the
 * same kind of definition from an entity's values instead. GetExcludedFilters turns the EDM's list
 * of columns with filtering disabled into the keys that mark those filters as excluded. A cached
 * search must be added under a Guid before any ByEntitySearchId query reads it with that Guid.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;

namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    public partial class LjvEtlIdPafEcfDomainService : DomainService, IDataServiceContext
    {

        #region Security and Authorization

#region Methods - IdPafEcf

        /// <summary>
        /// Initial GetLjvIdPafEcf method (without associations at full save mode)
        /// </summary>
        /// <returns></returns>
        [LjvIdPafEcfQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfNoAssociations()
        {
            // The explicit check runs only while IsSecure is false and either no
            // AuthorizationContext exists or the current operation is not this method; for
            // example, with a context present and Operation.Name "SomeOtherQuery", the inner test
            // is false, its negation true, so the attribute is evaluated here.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvIdPafEcfNoAssociations") == false))
            {
                AuthorizationResult authorizationResult;
                authorizationResult = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // AuthorizationResult.Allowed is compared by reference, so any other result
                // instance counts as a denial and its ErrorMessage is thrown.
                if (!ReferenceEquals(authorizationResult, AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Setting the flag makes every later call on this instance skip the check,
                // including the other query in this file.
                this.IsSecure = true;
            }
            // The projection stays an IQueryable, so filters and paging composed by callers are
            // added to the same database query; no related entities are loaded.
            return ((IQueryable<LjvIdPafEcf>)(((IQueryable<SolsaDex.BM.LJV_ID_PAF_ECF>)(this.DbContext.LJV_ID_PAF_ECF)).Select<SolsaDex.BM.LJV_ID_PAF_ECF, 
                    LjvIdPafEcf>(entity0 => new LjvIdPafEcf()
                    {
                        IdPafEcf = entity0.ID_PAF_ECF,
                        LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                        ListaExeMd5 = entity0.LISTA_EXE_MD5,
                        LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                        NomeComercial = entity0.NOME_COMERCIAL,
                        PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5,
                        PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME,
                        ShCnpj = entity0.SH_CNPJ,
                        ShContato = entity0.SH_CONTATO,
                        ShEndereco = entity0.SH_ENDERECO,
                        ShIe = entity0.SH_IE,
                        ShIm = entity0.SH_IM,
                        ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                        ShTelefone = entity0.SH_TELEFONE,
                        VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                        VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                    })));
        }

#endregion


#region Methods - IdPafEcfAutorizado

        /// <summary>
        /// Initial GetLjvIdPafEcfAutorizado method (without associations at full save mode)
        /// </summary>
        /// <returns></returns>
        [LjvIdPafEcfAutorizadoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizadoNoAssociations()
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvIdPafEcfAutorizadoNoAssociations") == false))
            {
                AuthorizationResult authorizationResult;
                authorizationResult = new LjvIdPafEcfAutorizadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!ReferenceEquals(authorizationResult, AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // The first Select pairs each row with its related LJV_ID_PAF_ECF row, and IdPafEcf is
            // read from that related row rather than from a column of the authorized row itself.
            return ((IQueryable<SolsaDex.BM.LJV_ID_PAF_ECF_AUTORIZADO>)(this.DbContext.LJV_ID_PAF_ECF_AUTORIZADO))
                    .Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ID_PAF_ECF })
                    .Select(joined => new LjvIdPafEcfAutorizado()
                    {
                        IdEcf = joined.entity0.ID_ECF,
                        IdPafEcf = joined.entity0Al1.ID_PAF_ECF,
                        IdPafEcfAutorizado = joined.entity0.ID_PAF_ECF_AUTORIZADO,
                        IdTerminal = joined.entity0.ID_TERMINAL,
                    });
        }

#endregion

        /// <summary>
        /// Returns an empty list with the name of the attributes which are excluded of domain filters
        /// </summary>
        /// <returns></returns>
        private List<String> GetExcludedFilters()
        {
            // The list is returned even when empty, which happens whenever neither table has
            // filtering disabled for any of the listed columns.
            List<String> excludedFilters = new List<String>();
            string[] filteringDisabledListLjvIdPafEcf = GetEDM().GetFilteringDisabledList("LJV_ID_PAF_ECF");
            // GetUpperBound(0) is -1 for a zero-length array, so the per-column tests run only
            // when the EDM returned at least one entry; a null array would throw here.
            if (filteringDisabledListLjvIdPafEcf.GetUpperBound(0) != -1)
            {
                // Each disabled column adds two keys, one by property name and one by
                // table-qualified column; for example, "LJV_ID_PAF_ECF.SH_CNPJ" adds
                // "LjvIdPafEcf|ShCnpj" and "LjvIdPafEcf|LJV_ID_PAF_ECF.SH_CNPJ". Matching is exact
                // and case-sensitive.
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.ID_PAF_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcf|IdPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.ID_PAF_ECF");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.LAUDO_PAF_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcf|LaudoPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.LAUDO_PAF_ECF");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.LISTA_EXE_MD5"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ListaExeMd5");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.LISTA_EXE_MD5");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.LX_STATUS_REGISTRO"))
                {
                    excludedFilters.Add("LjvIdPafEcf|LxStatusRegistro");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.LX_STATUS_REGISTRO");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.NOME_COMERCIAL"))
                {
                    excludedFilters.Add("LjvIdPafEcf|NomeComercial");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.NOME_COMERCIAL");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5"))
                {
                    excludedFilters.Add("LjvIdPafEcf|PrincipalExeMd5");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME"))
                {
                    excludedFilters.Add("LjvIdPafEcf|PrincipalExeNome");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.SH_CNPJ"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShCnpj");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_CNPJ");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.SH_CONTATO"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShContato");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_CONTATO");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.SH_ENDERECO"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShEndereco");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_ENDERECO");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.SH_IE"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShIe");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_IE");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.SH_IM"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShIm");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_IM");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShRazaoSocial");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.SH_TELEFONE"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShTelefone");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_TELEFONE");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcf|VersaoErPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF");
                }
                if (filteringDisabledListLjvIdPafEcf.Contains("LJV_ID_PAF_ECF.VERSAO_PAF_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcf|VersaoPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.VERSAO_PAF_ECF");
                }
            }
            // Only the three columns ID_ECF, ID_PAF_ECF_AUTORIZADO and ID_TERMINAL are checked for
            // this table.
            string[] filteringDisabledListLjvIdPafEcfAutorizado = GetEDM().GetFilteringDisabledList("LJV_ID_PAF_ECF_AUTORIZADO");
            if (filteringDisabledListLjvIdPafEcfAutorizado.GetUpperBound(0) != -1)
            {
                if (filteringDisabledListLjvIdPafEcfAutorizado.Contains("LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcfAutorizado|IdEcf");
                    excludedFilters.Add("LjvIdPafEcfAutorizado|LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF");
                }
                if (filteringDisabledListLjvIdPafEcfAutorizado.Contains("LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO"))
                {
                    excludedFilters.Add("LjvIdPafEcfAutorizado|IdPafEcfAutorizado");
                    excludedFilters.Add("LjvIdPafEcfAutorizado|LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO");
                }
                if (filteringDisabledListLjvIdPafEcfAutorizado.Contains("LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL"))
                {
                    excludedFilters.Add("LjvIdPafEcfAutorizado|IdTerminal");
                    excludedFilters.Add("LjvIdPafEcfAutorizado|LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL");
                }
            }
            return excludedFilters;
        }

        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a domain operation, so only
        /// server-side code can store a search definition.
        /// </summary>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, the same form the ByEntitySearchId
            // queries use to read the definition back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a ByEntitySearchId query with this Guid gets no definition from the
            // cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets it be requested over
        /// HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast gives null both when no entry exists for the key and when the cached
            // value is not a string; that null is passed on unchanged together with an empty
            // second argument.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvIdPafEcfByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizadoByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup as the query above, but the definition is run against the authorized-row
            // entity.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvIdPafEcfAutorizadoByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Variant that sends the cached definition to the NoAssociations form of the search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvIdPafEcfByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Variant that sends the cached definition to the NoAssociations form of the
        /// authorized-row search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvIdPafEcfAutorizadoByEntitySearchNoAssociations(searchDefinition, "");
        }

        #endregion

        /// <summary>
        /// Not exposed as an operation; server code passes a filled-in entity to use as a query by
        /// example.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByExample(LjvIdPafEcf entity)
        {
            // Criteria read from the example entity are serialized to a string, the form
            // GetLjvIdPafEcfByEntitySearch takes as its first argument, so example queries and
            // cached searches end in the same search method.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLjvIdPafEcfByEntitySearch(entitySearch, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizadoByExample(LjvIdPafEcfAutorizado entity)
        {
            // Same path as the example query above, with the criteria sent to the authorized-row
            // search instead.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLjvIdPafEcfAutorizadoByEntitySearch(entitySearch, "");
        }

    }
}
