/*
 * Exposes read-only queries and search helpers of a WCF RIA Services domain service that reads ETL
 * monitoring data through an Entity Framework ObjectContext. Each core query first runs an inline
 * authorization check. It then sets IsSecure so later calls on the same instance skip the check,
 * and returns a projection of a table or a fixed result. Each Json variant only delegates to its
 * core query, so it shares that query's check and result. Search definitions are stored in a web
 * cache under a Guid key by AddEntitySearchId, read back by the ByEntitySearchId queries and
 * dropped by RemoveEntitySearchId, so a client must add a definition before querying with its key.
 * The ByExample helpers build a definition string from a filled entity and search with it
 * directly, without the cache.
 */
#pragma warning disable 1591

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// Contexto da LjEtlMonitorRetaguarda.
    /// </summary>
    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Obtém  <see cref="LJ_ETL_PROCESSO"/>.
        /// </summary>
        /// <returns>Consulta de LjEtlProcessoRetaguarda.</returns>
        [Query(HasSideEffects = true)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        public IQueryable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguarda()
        {

            // The check runs only while IsSecure is false. Every query in this file tests the same
            // flag, so once any of them passes on this instance, all later queries here skip
            // authorization, including those for other entity types.
            if (!IsSecure)
            {
                // The inline check is skipped only when a context exists and the current operation
                // is this query or its Json wrapper; it runs otherwise. The commas force a
                // whole-name match. For example, operation
                // GetLjEtlProcessoRetaguardaNoAssociations becomes
                // ",GetLjEtlProcessoRetaguardaNoAssociations,", which is not a substring of the
                // list, so reaching this method from that operation runs the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                    || !",GetLjEtlProcessoRetaguarda,GetJsonLjEtlProcessoRetaguarda,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A fresh instance of the automatic authorization attribute, the same one
                    // declared on this method, is asked to authorize this service directly.
                    AuthorizationResult result = new LjEtlProcessoRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with a DomainException
                        // carrying the result's message, before any table is touched.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Recording success on the instance is what lets every later query on it
                        // skip the check.
                        this.IsSecure = true;
                    }
                }
            }

            // The projection is deferred, so no database access happens here. Filtering, sorting
            // or paging the caller applies to the returned IQueryable is composed into the same
            // LINQ to Entities query. The Int64 cast fixes the type of IdEtlArquivo in the
            // projection.
            var result0 = this.ObjectContext.LJ_ETL_PROCESSO.Select(entity0 => new LjEtlProcessoRetaguarda
            {
                CodRetorno = entity0.COD_RETORNO,
                CriticaProcesso = entity0.CRITICA_PROCESSO,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                IdEtlArquivo = ((System.Int64)(entity0.ID_ETL_ARQUIVO)),
                IdEtlProcesso = entity0.ID_ETL_PROCESSO
            }

            );
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Obtém LJ_ETL_MONITOR_RETAGUARDA sem associações.
        /// </summary>
        /// <returns>Lista Json da tabela LJ_ETL_MONITOR_RETAGUARDA.</returns>
        [Query(HasSideEffects = false)]
         [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
         [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        public IEnumerable<LjEtlMonitorRetaguarda> GetJsonLjEtlMonitorRetaguardaNoAssociations()
        {
            // Delegates to the core query below, which holds the authorization check and the
            // IsSecure handling. This wrapper is marked HasSideEffects = false and the core one
            // true; in WCF RIA Services the false setting lets clients call it with HTTP GET,
            // while the true setting makes them use POST.
            var result0 = this.GetLjEtlMonitorRetaguardaNoAssociations();
            #region BeforeReturne
            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne


        }

        /// <summary>
        /// Obtém LJ_ETL_MONITOR_RETAGUARDA sem associações.
        /// </summary>
        /// <returns>Lista da tabela LJ_ETL_MONITOR_RETAGUARDA.</returns>
        [Query(HasSideEffects = true)]
         [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
         [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        public IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguardaNoAssociations()
        {

            // Same check pattern as GetLjEtlProcessoRetaguarda, but only this query and its Json
            // wrapper are in the skip list.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                    || !",GetLjEtlMonitorRetaguardaNoAssociations,GetJsonLjEtlMonitorRetaguardaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new LjEtlMonitorRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

            // The rows come from the static LjEtlMonitorRetaguarda.OnSearchingReplacement, called
            // with null, and not from ObjectContext. The identity Select adds no filter; it only
            // yields that sequence's items when the caller enumerates it.
            var result0 = LjEtlMonitorRetaguarda.OnSearchingReplacement(null).Select(entity0 => entity0);
            #region BeforeReturne
            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Obtém  <see cref="LJ_ETL_REPOSITORIO"/>.
        /// </summary>
        /// <returns>Consulta de LjEtlRepositorio.</returns>
        [Query(HasSideEffects = false)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [LjEtlRepositorioQueryCustomAuthorization]
        public IQueryable<LjEtlRepositorio> GetJsonLjEtlRepositorioNoAssociations()
        {
            // Delegates to GetLjEtlRepositorioNoAssociations, which runs the check; the IQueryable
            // is passed through unchanged, so it stays composable.
            var result0 = this.GetLjEtlRepositorioNoAssociations();
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Obtém  <see cref="LJ_ETL_REPOSITORIO"/>.
        /// </summary>
        /// <returns>Consulta de LjEtlRepositorio.</returns>
        [Query(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [LjEtlRepositorioQueryCustomAuthorization]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioNoAssociations()
        {

            // Same check pattern; only the repository query and its Json wrapper are in the skip
            // list.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                    || !",GetLjEtlRepositorioNoAssociations,GetJsonLjEtlRepositorioNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

            // Only Id, IdEtlTipo and Tabela come from LJ_ETL_REPOSITORIO. The other members are
            // constants for every row: both range dates null, both creation dates DateTime.Now,
            // KpiFila 3 and QtdeRegistros 0. Because DateTime.Now sits inside a LINQ to Entities
            // projection, it is evaluated when the query executes, not when this method returns,
            // so two enumerations can carry different times.
            var result0 = this.ObjectContext.LJ_ETL_REPOSITORIO.Select(entity0 => new LjEtlRepositorio
            {
                DataFinal = ((System.DateTime?)(null)),
                DataFinalCriacao = System.DateTime.Now,
                DataInicial = ((System.DateTime?)(null)),
                DataInicialCriacao = System.DateTime.Now,
                Id = entity0.ID,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                KpiFila = 3,
                QtdeRegistros = 0,
                Tabela = entity0.TABELA
            }

            );
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Json variant for statistics; it delegates to GetLjEtlEstatisticaNoAssociations, so it
        /// returns whatever that method builds after its check passes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorization]
         [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        public IEnumerable<LjEtlEstatistica> GetJsonLjEtlEstatisticaNoAssociations()
        {
            var result0 = this.GetLjEtlEstatisticaNoAssociations();
            #region BeforeReturne
            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne


        }

        /// <summary>
        /// Obtém  <see cref="LJ_ETL_ESTATISTICA"/>.
        /// </summary>
        /// <returns>Lista de LjEtlEstatistica.</returns>
        [Query(HasSideEffects = true)]
         [LjEtlEstatisticaQueryCustomAuthorizationAuto]
         [LjEtlEstatisticaQueryCustomAuthorization]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaNoAssociations()
        {

            // Same check pattern; only the statistics query and its Json wrapper are in the skip
            // list.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                    || !",GetLjEtlEstatisticaNoAssociations,GetJsonLjEtlEstatisticaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

            // No table is read here. Every caller gets a new, empty list, so the only other
            // effects of this method are the authorization check and the IsSecure flag.
            var result0 = new System.Collections.Generic.List<Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlEstatistica>();
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Obtém  <see cref="LJ_ETL_ARQUIVO"/>.
        /// </summary>
        /// <returns>Consulta de LjEtlArquivo.</returns>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoNoAssociations()
        {
            // Delegates to GetLjEtlArquivoNoAssociations; any check and projection happen there.
            var result0 = this.GetLjEtlArquivoNoAssociations();
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Obtém LJ_ETL_ARQUIVO_RETAGUARDA sem associações.
        /// </summary>
        /// <returns>Lista Json da tabela LJ_ETL_ARQUIVO_RETAGUARDA.</returns>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoRetaguardaQueryCustomAuthorizationAuto]
        [LjEtlArquivoRetaguardaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoRetaguarda> GetJsonLjEtlArquivoRetaguardaNoAssociations()
        {
            // Delegates to GetLjEtlArquivoRetaguardaNoAssociations; any check and projection
            // happen there.
            var result0 = this.GetLjEtlArquivoRetaguardaNoAssociations();
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Obtém  <see cref="LJ_ETL_PROCESSO"/>.
        /// </summary>
        /// <returns>Consulta de LjEtlProcessoRetaguarda.</returns>
        [Query(HasSideEffects = false)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
         [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlProcessoRetaguarda> GetJsonLjEtlProcessoRetaguardaNoAssociations()
        {
            // Delegates to the NoAssociations processo query below, which accepts only its own
            // name and this wrapper's name in its skip list.
            var result0 = this.GetLjEtlProcessoRetaguardaNoAssociations();
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Obtém  <see cref="LJ_ETL_PROCESSO"/>.
        /// </summary>
        /// <returns>Consulta de LjEtlProcessoRetaguarda.</returns>
        [Query(HasSideEffects = true)]
         [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto]
         [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        public IQueryable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguardaNoAssociations()
        {

            // GetLjEtlProcessoRetaguarda and GetJsonLjEtlProcessoRetaguarda are not in this list,
            // so reaching this method from those operations runs the inline check unless IsSecure
            // is already set.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                    || !",GetLjEtlProcessoRetaguardaNoAssociations,GetJsonLjEtlProcessoRetaguardaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new LjEtlProcessoRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

            // Same deferred projection as GetLjEtlProcessoRetaguarda. A change to one must be
            // repeated in the other to keep both queries returning the same shape.
            var result0 = this.ObjectContext.LJ_ETL_PROCESSO.Select(entity0 => new LjEtlProcessoRetaguarda
            {
                CodRetorno = entity0.COD_RETORNO,
                CriticaProcesso = entity0.CRITICA_PROCESSO,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                IdEtlArquivo = ((System.Int64)(entity0.ID_ETL_ARQUIVO)),
                IdEtlProcesso = entity0.ID_ETL_PROCESSO
            }

            );
            #region BeforeReturne

            #endregion BeforeReturne
            #region Returne
            return result0;
            #endregion Returne

        }

        /// <summary>
        /// Invocar para adicionar um EntitySearch.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <param name="searchDefinition">Parâmetro searchDefinition.</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the definition under the Guid's default string form, the same key form that
            // RemoveEntitySearchId and every ByEntitySearchId query use. The third argument 8 is
            // passed through as given, and adding again with the same Guid targets the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Invocar para remover um EntitySearch.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Builds the key exactly as AddEntitySearchId does, so it targets the entry that
            // method stored for this Guid.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Obtém entidade LjEtlMonitorRetaguarda de acordo com o entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguardaByEntitySearchId(Guid entitySearchId)
        {
            // Reads back the entry stored by AddEntitySearchId. If that value is not a string, the
            // as cast yields null, and null is forwarded unchanged, so the ByEntitySearch method
            // alone decides how a missing definition is handled.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlMonitorRetaguardaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlRepositorio de acordo com o entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup as the monitor variant; the IQueryable from
            // GetLjEtlRepositorioByEntitySearch is returned as is, so the caller can still compose
            // on it.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlRepositorioByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlEstatistica de acordo com o entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup; the definition is handed to GetLjEtlEstatisticaByEntitySearch.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlEstatisticaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlArquivo de acordo com o entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup; the definition is handed to GetLjEtlArquivoByEntitySearch and its
            // IQueryable is returned unchanged.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlArquivoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlArquivoRetaguarda de acordo com o entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivoRetaguarda> GetLjEtlArquivoRetaguardaByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup; the definition is handed to GetLjEtlArquivoRetaguardaByEntitySearch.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlArquivoRetaguardaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlProcessoRetaguarda de acordo com o entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguardaByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup; the definition is handed to GetLjEtlProcessoRetaguardaByEntitySearch.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlProcessoRetaguardaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidades LjEtlMonitorRetaguardaNoAssociations de acordo com o  entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguardaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The NoAssociations variants read the same cache entry but forward to the
            // NoAssociations search methods, so one stored definition can serve both kinds of
            // query.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlMonitorRetaguardaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Obtém entidades LjEtlRepositorioNoAssociations de acordo com o  entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache key as GetLjEtlRepositorioByEntitySearchId, forwarded to the
            // NoAssociations search method.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlRepositorioByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Obtém entidades LjEtlEstatisticaNoAssociations de acordo com o  entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache key as the statistics ByEntitySearchId query, forwarded to the
            // NoAssociations search method.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Obtém entidades LjEtlArquivoNoAssociations de acordo com o  entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlArquivoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Obtém entidades LjEtlArquivoRetaguardaNoAssociations de acordo com o  entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivoRetaguarda> GetLjEtlArquivoRetaguardaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlArquivoRetaguardaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Obtém entidades LjEtlProcessoRetaguardaNoAssociations de acordo com o  entitySearchId informado.
        /// </summary>
        /// <param name="entitySearchId">Parâmetro entitySearchId.</param>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguardaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlProcessoRetaguardaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlMonitorRetaguarda de acordo com a query informada para o lado cliente. 
        /// </summary>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Ignore]
        public System.Collections.Generic.IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguardaByExample(LjEtlMonitorRetaguarda entity)
        {
            // The Ignore attribute keeps these ByExample methods off the operations WCF RIA
            // Services exposes to clients, so only server code calls them.
            // ReadQueryFromEntityObject builds a list of EntitySearch items from the given entity.
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // SerializationManager turns that list into a string. The string goes to the same
            // ByEntitySearch method the cache-based queries use, so no cache entry is created or
            // read.
            var entitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
            return GetLjEtlMonitorRetaguardaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlRepositorio de acordo com a query informada para o lado cliente. 
        /// </summary>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Ignore]
        public System.Collections.Generic.IEnumerable<LjEtlRepositorio> GetLjEtlRepositorioByExample(LjEtlRepositorio entity)
        {
            // Same path as the monitor variant: the entity becomes an EntitySearch list, the list
            // becomes a string, and GetLjEtlRepositorioByEntitySearch receives it.
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
            return GetLjEtlRepositorioByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlEstatistica de acordo com a query informada para o lado cliente. 
        /// </summary>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Ignore]
        public System.Collections.Generic.IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByExample(LjEtlEstatistica entity)
        {
            // Same path; the serialized definition goes to GetLjEtlEstatisticaByEntitySearch.
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
            return GetLjEtlEstatisticaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Obtém entidade LjEtlArquivo de acordo com a query informada para o lado cliente. 
        /// </summary>
        /// <returns>Retorna registros que correspondam ao valor informado.</returns>
        [Ignore]
        public System.Collections.Generic.IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExample(LjEtlArquivo entity)
        {
            // Same path; the serialized definition goes to GetLjEtlArquivoByEntitySearch, and its
            // result is returned as an IEnumerable.
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
            return GetLjEtlArquivoByEntitySearch(entitySearch);
        }

    }

    #region BeforeClass
    #endregion BeforeClass
}
#pragma warning restore 1591
