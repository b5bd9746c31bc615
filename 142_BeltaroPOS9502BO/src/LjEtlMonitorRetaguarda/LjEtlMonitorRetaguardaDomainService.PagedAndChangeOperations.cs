/*
 * Serves paged searches, row counts and insert, update and delete operations for the ETL monitor
 * entities of a domain service built on an Entity Framework object context. Each paged query
 * deserializes a list of search criteria and turns it into an Entity SQL predicate with
 * parameters. It then orders by the key, projects rows into the client types and applies skip and
 * take. The Json variants only forward to the paged methods, and the count methods reuse the same
 * filter-building steps without ordering or paging. Most operations open with the same
 * authorization gate, which shares the instance flag IsSecure, so once one check passes, later
 * calls on the same service instance skip it. The repository change operations then hand the
 * entity to ApplyChanges unless its parent monitor entity is being deleted in the same change set.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using PrjEDM = SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    public partial class LjEtlMonitorRetaguardaDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<PrjEDM.ETL>, IDataServiceContext
    {
        /// <summary>
        /// Paged query over LJ_ETL_REPOSITORIO. In the gate, nothing is checked when IsSecure is
        /// already true. Otherwise, the Auto attribute is run by hand if there is no authorization
        /// or service context, or if the running operation is not this method or its Json wrapper.
        /// Any result other than Allowed becomes a DomainException carrying its message, and on
        /// success IsSecure is set. The name is wrapped in commas so only whole names match:
        /// "PagedLjEtlRepositorio" alone is found inside the list string, but
        /// ",PagedLjEtlRepositorio," is not.
        /// </summary>
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlRepositorio> GetPagedLjEtlRepositorio(string serializedEntitySearch, int skip, int take) /*GetPagedCustomAuthorize*/
        {
            /*GetPagedCustomAuthorize*/if (!this.IsSecure)
            /*GetPagedCustomAuthorize*/{
                /*GetPagedCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*GetPagedCustomAuthorize*/this.ServiceContext == null || 
                    /*GetPagedCustomAuthorize*/this.ServiceContext.Operation == null || !",GetPagedLjEtlRepositorio,GetJsonPagedLjEtlRepositorio,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                /*GetPagedCustomAuthorize*/{
                    /*GetPagedCustomAuthorize*/AuthorizationResult result = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    /*GetPagedCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*GetPagedCustomAuthorize*/{
                        /*GetPagedCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*GetPagedCustomAuthorize*/}
                    /*GetPagedCustomAuthorize*/IsSecure = true; 
                /*GetPagedCustomAuthorize*/}
            /*GetPagedCustomAuthorize*/}


            // A null or empty string yields an empty criteria list, which later produces no filter
            // text and so matches every row; otherwise the string is deserialized into the list of
            // EntitySearch criteria.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                                               ? new List<EntitySearch>()
                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Filled through ref by GetEntityQueryExpression; it stays empty when no criterion
            // produces a condition.
            string filter = string.Empty;
            // Collects the ObjectParameter values that the filter text refers to; they are passed
            // to Where as an array.
            var parameters = new List<ObjectParameter>();

            // Criteria are remapped against the LjEtlRepositorio type before the expression is
            // built. The unmapped list is kept for the business filter below.
            List<EntitySearch> lstEntitySearchKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof (LjEtlRepositorio));
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchKey, ref filter, parameters);

            // The string-based Where needs a predicate, so the Entity SQL literal true is used to
            // select all rows when no condition was built.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // The string Where runs as an Entity SQL predicate on the object set. Ordering by ID
            // gives a fixed row order, which LINQ to Entities needs before Skip and which keeps
            // pages repeatable. Only Id, IdEtlTipo and Tabela come from the row. The other
            // properties get fixed values, and the two creation dates take DateTime.Now.
            var query = ObjectContext.LJ_ETL_REPOSITORIO.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID).Select(entity0 => 
            /*GetPagedBlobNoTableSelect*/new LjEtlRepositorio{DataFinal = null, DataFinalCriacao = DateTime.Now, DataInicial = null, DataInicialCriacao = DateTime.Now, Id = entity0.ID, IdEtlTipo = entity0.ID_ETL_TIPO, KpiFila = 3, QtdeRegistros = 0, Tabela = entity0.TABELA});

            // Passed by ref so the business filter can replace the query. It runs before Skip and
            // Take, so paging counts only the rows that survive it. It receives the original
            // criteria, not the key-remapped list.
            this.SetLjEtlRepositorioBusinessFilter(ref query, lstEntitySearch);
            // Example: skip 20 and take 10 return the 21st to 30th rows in ID order; take 0
            // returns no rows.
            query = query.Skip(skip).Take(take);
            // Returned as an IQueryable without being executed; the database is hit when it is
            // enumerated.
            return query;
        }


        /// <summary>
        /// Json entry point for statistics. It only forwards the arguments to
        /// GetPagedLjEtlEstatistica, whose inline gate lists this name, so the attributes on this
        /// method cover it.
        /// </summary>
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlEstatistica> GetJsonPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLjEtlEstatistica(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Uses the same gate as GetPagedLjEtlRepositorio, with the statistics Auto attribute and
        /// the two statistics operation names. After the gate, it deserializes the criteria and
        /// returns a new empty list, so callers get zero rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto()]
        public IEnumerable<LjEtlEstatistica> GetPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take) /*GetPagedCustomAuthorize*/
        {

            /*GetPagedCustomAuthorize*/if (!this.IsSecure)
            /*GetPagedCustomAuthorize*/{
                /*GetPagedCustomAuthorize*/if (this.AuthorizationContext == null ||
                    /*GetPagedCustomAuthorize*/this.ServiceContext == null ||
                    /*GetPagedCustomAuthorize*/this.ServiceContext.Operation == null || !",GetPagedLjEtlEstatistica,GetJsonPagedLjEtlEstatistica,".Contains("," + this.ServiceContext.Operation.Name + ","))
                /*GetPagedCustomAuthorize*/{
                    /*GetPagedCustomAuthorize*/AuthorizationResult result = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    /*GetPagedCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*GetPagedCustomAuthorize*/{
                        /*GetPagedCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*GetPagedCustomAuthorize*/}
                    /*GetPagedCustomAuthorize*/this.IsSecure = true; 
                /*GetPagedCustomAuthorize*/}
            /*GetPagedCustomAuthorize*/}


            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                                               ? new List<EntitySearch>()
                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<LjEtlEstatistica> data = new List<LjEtlEstatistica>();
            return data;
        }

        /// <summary>
        /// Json entry point for LjEtlArquivo. It forwards to GetPagedLjEtlArquivo and returns that
        /// method's query unchanged.
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLjEtlArquivo(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Same forwarding pattern, delegating to GetPagedLjEtlArquivoRetaguarda with the same
        /// three arguments.
        /// </summary>
        [LjEtlArquivoRetaguardaQueryCustomAuthorization]
        [LjEtlArquivoRetaguardaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivoRetaguarda> GetJsonPagedLjEtlArquivoRetaguarda(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLjEtlArquivoRetaguarda(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Forwards to GetPagedLjEtlProcessoRetaguarda. That method's gate lists this name, so its
        /// inline check is skipped for this call and the attributes on this method apply.
        /// </summary>
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlProcessoRetaguarda> GetJsonPagedLjEtlProcessoRetaguarda(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLjEtlProcessoRetaguarda(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Paged query over LJ_ETL_PROCESSO. It is guarded by the same gate as the repository
        /// query, but with the LjEtlProcessoRetaguarda Auto attribute and operation names.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto()]
        public IQueryable<LjEtlProcessoRetaguarda> GetPagedLjEtlProcessoRetaguarda(string serializedEntitySearch, int skip, int take) /*GetPagedCustomAuthorize*/
        {
            /*GetPagedCustomAuthorize*/if (!this.IsSecure)
            /*GetPagedCustomAuthorize*/{
                /*GetPagedCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*GetPagedCustomAuthorize*/this.ServiceContext == null || 
                    /*GetPagedCustomAuthorize*/this.ServiceContext.Operation == null || !",GetPagedLjEtlProcessoRetaguarda,GetJsonPagedLjEtlProcessoRetaguarda,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                /*GetPagedCustomAuthorize*/{
                    /*GetPagedCustomAuthorize*/AuthorizationResult result = new LjEtlProcessoRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    /*GetPagedCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*GetPagedCustomAuthorize*/{
                        /*GetPagedCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*GetPagedCustomAuthorize*/}
                    /*GetPagedCustomAuthorize*/IsSecure = true; 
                /*GetPagedCustomAuthorize*/}
            /*GetPagedCustomAuthorize*/}


            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                                               ? new List<EntitySearch>()
                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // As in the repository query, the criteria are remapped for LjEtlProcessoRetaguarda
            // and then turned into Entity SQL text and parameters, with true as the fallback
            // predicate.
            List<EntitySearch> lstEntitySearchKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof (LjEtlProcessoRetaguarda));
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchKey, ref filter, parameters);

            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Ordered by ID_ETL_PROCESSO so that Skip and Take are allowed and pages stay stable.
            // No business filter is applied here, and Skip and Take follow the projection
            // directly. ID_ETL_ARQUIVO is cast to long for IdEtlArquivo.
            var query = ObjectContext.LJ_ETL_PROCESSO.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_PROCESSO).Select(entity0 => 
            /*GetPagedBlobNoTableSelect*/new LjEtlProcessoRetaguarda{CodRetorno = entity0.COD_RETORNO, CriticaProcesso = entity0.CRITICA_PROCESSO, DataHoraProcesso = entity0.DATA_HORA_PROCESSO, IdEtlArquivo = (long) entity0.ID_ETL_ARQUIVO, IdEtlProcesso = entity0.ID_ETL_PROCESSO}).Skip(skip).Take(take);

            return query;
        }


        /// <summary>
        /// Returns 1 without reading the criteria.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlMonitorRetaguardaCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Counts the LJ_ETL_REPOSITORIO rows that match the criteria. The filter is built with the
        /// same remap, Entity SQL text and true fallback as the paged query. No inline gate runs
        /// here, so authorization rests on the attributes.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto()]
        public int GetLjEtlRepositorioCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                                               ? new List<EntitySearch>()
                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            List<EntitySearch> lstEntitySearchKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof (LjEtlRepositorio));
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchKey, ref filter, parameters);

            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Projecting to a constant keeps the count from loading entity columns, and no
            // ordering or paging is needed. Count executes the query at once; for example, 57
            // matching rows return 57 whatever page the client is on.
            var query = this.ObjectContext.LJ_ETL_REPOSITORIO.Where(filter, parameters.ToArray()).Select(entity => 1);

            return query.Count();
        }

        /// <summary>
        /// Returns 1 without reading the criteria.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlEstatisticaCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Counting counterpart of GetPagedLjEtlProcessoRetaguarda over LJ_ETL_PROCESSO. It uses
        /// the same filter building and has no inline gate.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto()]
        public int GetLjEtlProcessoRetaguardaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                                               ? new List<EntitySearch>()
                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            List<EntitySearch> lstEntitySearchKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof (LjEtlProcessoRetaguarda));
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchKey, ref filter, parameters);

            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Same constant projection and Count as the repository count; the result is a total
            // across all pages.
            var query = this.ObjectContext.LJ_ETL_PROCESSO.Where(filter, parameters.ToArray()).Select(entity => 1);

            return query.Count();
        }


        /// <summary>
        /// Update handler for the monitor aggregate. Its gate compares the operation name exactly
        /// to this single name. When another operation is running, the Update Auto attribute is
        /// checked by hand and a denial throws DomainException. After the gate, the method returns
        /// without touching the entity.
        /// </summary>
        [LjEtlMonitorRetaguardaUpdateCustomAuthorizationAuto()]
        [LjEtlMonitorRetaguardaUpdateCustomAuthorization]
        [Update]
        public void UpdateLjEtlMonitorRetaguarda(LjEtlMonitorRetaguarda entity)
        {
            /*AggregateUpdateCustomAuthorize*/if (!this.IsSecure)
            /*AggregateUpdateCustomAuthorize*/{
                /*AggregateUpdateCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*AggregateUpdateCustomAuthorize*/this.ServiceContext == null || 
                    /*AggregateUpdateCustomAuthorize*/this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLjEtlMonitorRetaguarda"))
                /*AggregateUpdateCustomAuthorize*/{
                    /*AggregateUpdateCustomAuthorize*/AuthorizationResult result = new LjEtlMonitorRetaguardaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    /*AggregateUpdateCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*AggregateUpdateCustomAuthorize*/{
                        /*AggregateUpdateCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*AggregateUpdateCustomAuthorize*/}
                    /*AggregateUpdateCustomAuthorize*/IsSecure = true; 
                /*AggregateUpdateCustomAuthorize*/}
            /*AggregateUpdateCustomAuthorize*/}
        }

        /// <summary>
        /// Insert handler for the monitor aggregate, with the same single-name gate and the Insert
        /// Auto attribute. The entity is not otherwise used here.
        /// </summary>
        [LjEtlMonitorRetaguardaInsertCustomAuthorization]
        [LjEtlMonitorRetaguardaInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLjEtlMonitorRetaguarda(LjEtlMonitorRetaguarda entity)
        {
            /*AggregateInsertCustomAuthorize*/if (!this.IsSecure)
            /*AggregateInsertCustomAuthorize*/{
                /*AggregateInsertCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*AggregateInsertCustomAuthorize*/this.ServiceContext == null || 
                    /*AggregateInsertCustomAuthorize*/this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLjEtlMonitorRetaguarda"))
                /*AggregateInsertCustomAuthorize*/{
                    /*AggregateInsertCustomAuthorize*/AuthorizationResult result = new LjEtlMonitorRetaguardaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    /*AggregateInsertCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*AggregateInsertCustomAuthorize*/{
                        /*AggregateInsertCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*AggregateInsertCustomAuthorize*/}
                    /*AggregateInsertCustomAuthorize*/IsSecure = true; 
                /*AggregateInsertCustomAuthorize*/}
            /*AggregateInsertCustomAuthorize*/}
        }

        /// <summary>
        /// Delete handler for the monitor aggregate, with the single-name gate and the Delete Auto
        /// attribute. Its Delete entry in the change set is what the repository handlers below test
        /// through GetChangeOperation.
        /// </summary>
        [LjEtlMonitorRetaguardaDeleteCustomAuthorization]
        [LjEtlMonitorRetaguardaDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteLjEtlMonitorRetaguarda(LjEtlMonitorRetaguarda entity)
        {
            /*AggregateDeleteCustomAuthorize*/if (!this.IsSecure)
            /*AggregateDeleteCustomAuthorize*/{
                /*AggregateDeleteCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*AggregateDeleteCustomAuthorize*/this.ServiceContext == null || 
                    /*AggregateDeleteCustomAuthorize*/this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLjEtlMonitorRetaguarda"))
                /*AggregateDeleteCustomAuthorize*/{
                    /*AggregateDeleteCustomAuthorize*/AuthorizationResult result = new LjEtlMonitorRetaguardaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    /*AggregateDeleteCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*AggregateDeleteCustomAuthorize*/{
                        /*AggregateDeleteCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*AggregateDeleteCustomAuthorize*/}
                    /*AggregateDeleteCustomAuthorize*/IsSecure = true; 
                /*AggregateDeleteCustomAuthorize*/}
            /*AggregateDeleteCustomAuthorize*/}
        }


        /// <summary>
        /// Update handler for a repository entity. The gate checks exactly this operation name. The
        /// entity's changes are then applied to the object context as an Update, with its parent
        /// monitor entity passed along.
        /// </summary>
        [LjEtlRepositorioUpdateCustomAuthorization]
        [LjEtlRepositorioUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateLjEtlRepositorio(LjEtlRepositorio entity)
        {
            /*AggregateUpdateCustomAuthorize*/if (!this.IsSecure)
            /*AggregateUpdateCustomAuthorize*/{
                /*AggregateUpdateCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*AggregateUpdateCustomAuthorize*/this.ServiceContext == null || 
                    /*AggregateUpdateCustomAuthorize*/this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLjEtlRepositorio"))
                /*AggregateUpdateCustomAuthorize*/{
                    /*AggregateUpdateCustomAuthorize*/AuthorizationResult result = new LjEtlRepositorioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    /*AggregateUpdateCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*AggregateUpdateCustomAuthorize*/{
                        /*AggregateUpdateCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*AggregateUpdateCustomAuthorize*/}
                    /*AggregateUpdateCustomAuthorize*/IsSecure = true; 
                /*AggregateUpdateCustomAuthorize*/}
            /*AggregateUpdateCustomAuthorize*/}


            // Changes are applied when there is no parent, no change set, or the parent is not
            // being deleted in this change set. If the parent is marked Delete, the child is
            // skipped so it is not applied separately while its parent is removed. The checks run
            // left to right, so GetChangeOperation is only called with a non-null parent and
            // change set.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || 
                this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LjEtlMonitorRetaguarda);
            }
        }

        /// <summary>
        /// Insert handler for a repository entity. It uses the Insert Auto attribute in the gate
        /// and ApplyChanges with ChangeOperation.Insert.
        /// </summary>
        [LjEtlRepositorioInsertCustomAuthorization]
        [LjEtlRepositorioInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLjEtlRepositorio(LjEtlRepositorio entity)
        {
            /*AggregateInsertCustomAuthorize*/if (!this.IsSecure)
            /*AggregateInsertCustomAuthorize*/{
                /*AggregateInsertCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*AggregateInsertCustomAuthorize*/this.ServiceContext == null || 
                    /*AggregateInsertCustomAuthorize*/this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLjEtlRepositorio"))
                /*AggregateInsertCustomAuthorize*/{
                    /*AggregateInsertCustomAuthorize*/AuthorizationResult result = new LjEtlRepositorioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    /*AggregateInsertCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*AggregateInsertCustomAuthorize*/{
                        /*AggregateInsertCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*AggregateInsertCustomAuthorize*/}
                    /*AggregateInsertCustomAuthorize*/IsSecure = true; 
                /*AggregateInsertCustomAuthorize*/}
            /*AggregateInsertCustomAuthorize*/}


            // Same parent check as the update: the insert is skipped when the parent monitor
            // entity is being deleted in the same change set.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || 
                this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LjEtlMonitorRetaguarda);
            }
        }

        /// <summary>
        /// Delete handler for a repository entity. It uses the Delete Auto attribute in the gate
        /// and ApplyChanges with ChangeOperation.Delete.
        /// </summary>
        [LjEtlRepositorioDeleteCustomAuthorization]
        [LjEtlRepositorioDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteLjEtlRepositorio(LjEtlRepositorio entity)
        {
            /*AggregateDeleteCustomAuthorize*/if (!this.IsSecure)
            /*AggregateDeleteCustomAuthorize*/{
                /*AggregateDeleteCustomAuthorize*/if (this.AuthorizationContext == null || 
                    /*AggregateDeleteCustomAuthorize*/this.ServiceContext == null || 
                    /*AggregateDeleteCustomAuthorize*/this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLjEtlRepositorio"))
                /*AggregateDeleteCustomAuthorize*/{
                    /*AggregateDeleteCustomAuthorize*/AuthorizationResult result = new LjEtlRepositorioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    /*AggregateDeleteCustomAuthorize*/if (result != AuthorizationResult.Allowed)
                    /*AggregateDeleteCustomAuthorize*/{
                        /*AggregateDeleteCustomAuthorize*/throw new DomainException(result.ErrorMessage);
                    /*AggregateDeleteCustomAuthorize*/}
                    /*AggregateDeleteCustomAuthorize*/IsSecure = true; 
                /*AggregateDeleteCustomAuthorize*/}
            /*AggregateDeleteCustomAuthorize*/}


            // A child whose parent is also being deleted in this change set is not applied here.
            // Otherwise, the delete is applied with the parent passed along.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || 
                this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LjEtlMonitorRetaguarda);
            }
        }

    }
}
