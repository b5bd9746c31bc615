/*
 * Exposes paged reads and counts of LjEtlRepositorio rows, plus insert, update and delete for
 * LjFidelidadePrograma, LjFidelidadePonto and LjEtlRepositorio. Every method first runs the same
 * guard. Unless the shared IsSecure flag is already set, or the call arrives through the framework
 * under the method's own operation name, the matching Auto authorization attribute is run by hand,
 * and the flag is set once it passes. The two reads build the same parameterised filter from a
 * serialized EntitySearch list, so a page and its count match the same rows. Each write hands the
 * entity to ApplyChanges with its kind of change.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.POS9531.EDM;
    using System.Linq;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.SqlClient;
    using System.Data.Objects.SqlClient;
    using System.Transactions;
    using System.Data.Common;
    using System.Runtime.Serialization.Json;


    //WARNING!!: This line will be deleted after the first build. After this
    //           point, all changes made to this file will be ignored.
    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        /// <summary>
        /// Returns one page of repository rows matching the serialized filter, projected into
        /// LjEtlRepositorio objects and still unexecuted, so the caller's enumeration runs the SQL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [LjEtlRepositorioQueryCustomAuthorization]
        public IQueryable<LjEtlRepositorio> GetPagedLjEtlRepositorio(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is state on the service instance. Once any guard in this class has passed,
            // later calls on the same instance skip authorization entirely.
            if ((!IsSecure))
            {
                // The check is skipped only when a full framework context exists and the operation
                // is one of the two named here. Wrapping both sides in commas forces a whole-name
                // match: "PagedLjEtlRepositorio" becomes ",PagedLjEtlRepositorio,", which is not a
                // substring of the list, so it would still be checked here.
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || ",GetPagedLjEtlRepositorio,GetJsonPagedLjEtlRepositorio,".Contains(("," + ServiceContext.Operation.Name) + ",") == false))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    // Only the Auto attribute is run by hand. Passing this lets it read the
                    // service's Headers instead of looking up a service in an authorization
                    // context, which is null on this path.
                    authorizationResult = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // This is set only after a successful check. A failure throws above and leaves
                    // the flag false for the next call.
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty search list. With no filter, the query below
            // returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            // The search entries are rewritten against the LjEtlRepositorio type before they are
            // turned into a query expression. The list that comes back, not the deserialized one,
            // is what gets used.
            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlRepositorio), true);
            // Fills whereExpression through the ref parameter and adds the values to
            // sqlParameters. Filter values therefore travel as ObjectParameters, not as text
            // inside the expression.
            entitySearchFilter.GetEntityQueryExpression(ref whereExpression, sqlParameters);

            // Entity Framework's string Where needs a predicate. "true" stands in when the filter
            // produced nothing, so all rows match.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Ordering by ID before paging is required, because LINQ to Entities rejects Skip on
            // an unordered query. It also keeps pages stable between calls.
            var lJ_ETL_REPOSITORIOQuery = from entity0 in ObjectContext.LJ_ETL_REPOSITORIO.Where(whereExpression, sqlParameters.ToArray())
                                          orderby entity0.ID
                                          select new LjEtlRepositorio()
                                          {
                                              CodigoFilial = entity0.CODIGO_FILIAL,
                                              DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                                              Filtro = entity0.FILTRO,
                                              Id = entity0.ID,
                                              IdEtlTipo = entity0.ID_ETL_TIPO,
                                              IndicaExclusao = entity0.INDICA_EXCLUSAO,
                                              Tabela = entity0.TABELA,
                                              Versao = entity0.VERSAO,
                                          };
            // Paging runs in the database. For example, skip 20 and take 10 return the 21st to
            // 30th matching rows by ascending ID. A skip past the end yields an empty result.
            return lJ_ETL_REPOSITORIOQuery.Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts the rows the paged query would match for the same serialized filter. Clients can
        /// use it to work out how many pages there are.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [LjEtlRepositorioQueryCustomAuthorization]
        public int GetLjEtlRepositorioCounting(string serializedEntitySearch)
        {
            if ((!IsSecure))
            {
                // Unlike the paged query, this guard exempts only its own operation name, so the
                // JSON paged name is checked here.
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "GetLjEtlRepositorioCounting")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // This filter is built exactly as in GetPagedLjEtlRepositorio. If either copy changes,
            // the other must change with it, or counts will disagree with the pages.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlRepositorio), true);
            entitySearchFilter.GetEntityQueryExpression(ref whereExpression, sqlParameters);

            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Projecting a constant keeps the count from loading any columns. Only the number of
            // matching rows reaches the caller.
            var counting = from entity in ObjectContext.LJ_ETL_REPOSITORIO.Where(whereExpression, sqlParameters.ToArray())
                           select 1;
            // Executes immediately, unlike the paged query. With an empty filter this is the
            // number of rows in the whole table.
            return counting.Count();
        }


        /// <summary>
        /// Applies a client's update of a program entity to the ObjectContext, with no parent
        /// entity. The changes reach the database only when the framework later saves the context.
        /// </summary>
        [LjFidelidadeProgramaUpdateCustomAuthorization]
        [LjFidelidadeProgramaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjFidelidadePrograma(LjFidelidadePrograma entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "UpdateLjFidelidadePrograma")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjFidelidadeProgramaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The last argument is the parent entity, which is null here because a program is
            // applied on its own.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }


        [LjFidelidadeProgramaInsertCustomAuthorizationAuto]
        [Insert]
        [LjFidelidadeProgramaInsertCustomAuthorization]
        public void InsertLjFidelidadePrograma(LjFidelidadePrograma entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "InsertLjFidelidadePrograma")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjFidelidadeProgramaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }


        [LjFidelidadeProgramaDeleteCustomAuthorization]
        [LjFidelidadeProgramaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjFidelidadePrograma(LjFidelidadePrograma entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "DeleteLjFidelidadePrograma")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjFidelidadeProgramaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }


        /// <summary>
        /// Applies a point entity's update together with its parent program. The change is dropped
        /// when that parent is being deleted in the same change set.
        /// </summary>
        [LjFidelidadePontoUpdateCustomAuthorizationAuto]
        [Update]
        [LjFidelidadePontoUpdateCustomAuthorization]
        public void UpdateLjFidelidadePonto(LjFidelidadePonto entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "UpdateLjFidelidadePonto")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjFidelidadePontoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The change is applied when the point has no program, when there is no ChangeSet, or
            // when the program's own operation in the ChangeSet is anything but Delete. For
            // example, a point updated in the same submit that deletes its program is not applied.
            if ((entity.LjFidelidadePrograma.IsNull() || ChangeSet.IsNull() || (ChangeSet.GetChangeOperation(entity.LjFidelidadePrograma) != ChangeOperation.Delete)))
            {
                // The parent program is passed to ApplyChanges here, unlike in the program and
                // repository methods, which pass null.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LjFidelidadePrograma);
            }
        }


        /// <summary>
        /// Inserts a point under the same rule as the update. A new point whose program is deleted
        /// in the same submit is not inserted.
        /// </summary>
        [LjFidelidadePontoInsertCustomAuthorizationAuto]
        [Insert]
        [LjFidelidadePontoInsertCustomAuthorization]
        public void InsertLjFidelidadePonto(LjFidelidadePonto entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "InsertLjFidelidadePonto")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjFidelidadePontoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The same parent test as in UpdateLjFidelidadePonto. If the rule changes, all three
            // point methods must change together.
            if ((entity.LjFidelidadePrograma.IsNull() || ChangeSet.IsNull() || (ChangeSet.GetChangeOperation(entity.LjFidelidadePrograma) != ChangeOperation.Delete)))
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LjFidelidadePrograma);
            }
        }


        /// <summary>
        /// Deletes a point unless its program is also being deleted in this change set. In that
        /// case the point's own delete is not applied.
        /// </summary>
        [LjFidelidadePontoDeleteCustomAuthorization]
        [Delete]
        [LjFidelidadePontoDeleteCustomAuthorizationAuto]
        public void DeleteLjFidelidadePonto(LjFidelidadePonto entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "DeleteLjFidelidadePonto")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjFidelidadePontoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // When the program is marked Delete, ApplyChanges is never called for this point.
            if ((entity.LjFidelidadePrograma.IsNull() || ChangeSet.IsNull() || (ChangeSet.GetChangeOperation(entity.LjFidelidadePrograma) != ChangeOperation.Delete)))
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LjFidelidadePrograma);
            }
        }


        /// <summary>
        /// Applies a repository entity's update. The guard uses the repository Update attribute,
        /// not the Query one used by the reads.
        /// </summary>
        [Update]
        [LjEtlRepositorioUpdateCustomAuthorizationAuto]
        [LjEtlRepositorioUpdateCustomAuthorization]
        public void UpdateLjEtlRepositorio(LjEtlRepositorio entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "UpdateLjEtlRepositorio")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjEtlRepositorioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // Repository rows are applied without a parent, so no change-set check is made for
            // them.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }


        /// <summary>
        /// Inserts a repository row. As with every guard here, a name or context mismatch runs the
        /// Insert Auto attribute and throws DomainException with its message on refusal.
        /// </summary>
        [LjEtlRepositorioInsertCustomAuthorization]
        [LjEtlRepositorioInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjEtlRepositorio(LjEtlRepositorio entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "InsertLjEtlRepositorio")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjEtlRepositorioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }


        /// <summary>
        /// Deletes a repository row after the Delete guard has passed.
        /// </summary>
        [LjEtlRepositorioDeleteCustomAuthorizationAuto]
        [Delete]
        [LjEtlRepositorioDeleteCustomAuthorization]
        public void DeleteLjEtlRepositorio(LjEtlRepositorio entity)
        {

            if ((!IsSecure))
            {
                if (((AuthorizationContext == null)
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null)
                            || (ServiceContext.Operation.Name != "DeleteLjEtlRepositorio")))
                {
                    // passa a entidade para o método de autorização && Custom
                    AuthorizationResult authorizationResult;
                    authorizationResult = new LjEtlRepositorioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // Marks the entity for deletion in the ObjectContext. The row is removed only when the
            // context is saved.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        //WARNING!!: This line will be deleted after the first build. 
        //After this point, all changes made to this file will be ignored.
    }
}
