/*
 * Serves paged, filtered reads of profiles (TcsPerfil) and profile module rules
 * (TcsPerfilRegraModulo), with matching row counts, and update, insert and delete of users
 * (TcsUsuario and TcsUsuarioGpecon) through the shared ObjectContext. Each read turns a serialized
 * EntitySearch list into an Entity SQL predicate with parameters, using "true" when no filter
 * results, then projects the rows into the service's entity types, ordered by key, before Skip and
 * Take. Several methods first run their Auto authorization attribute by hand, unless IsSecure is
 * already set or the service context names an allowed operation. A successful check sets IsSecure,
 * so later calls on the same instance skip it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Expression = System.Linq.Expressions.Expression;
using System.Web;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {

        /// <summary>
        /// Método: GetPagedTcsPerfil
        /// Objetivo: Retorna o paginado com base nos parametros.
        /// Parâmetros:
        ///     serializedEntitySearch: Lista EntitySearch Serializada
        ///     skip: Representa a posição do registro atual
        ///     take: Representa a quantidade de registros para retornar
        /// Retorno:
        ///     Resultado paginado contendo as entidades obtidas
        /// </summary>
        [TcsPerfilQueryCustomAuthorizationAuto()]
        [TcsPerfilQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfil> GetPagedTcsPerfil(String serializedEntitySearch, int skip, int take)
        {

            // The names are wrapped in commas so only a whole operation name matches; for example,
            // ",GetPagedTcsPerf," is not a substring of the list. The check also runs when there
            // is no authorization context, service context or operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedTcsPerfil,GetJsonPagedTcsPerfil,".Contains("," + this.ServiceContext.Operation.Name + ",")))) 
            {
                // The Auto attribute is created and called directly here, so the same rule applies
                // when this method runs under another operation's context.
                AuthorizationResult result = new TcsPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    // The error message from the authorization result becomes the exception text,
                    // and no query is built.
                    throw new DomainException(result.ErrorMessage);
                }
                // IsSecure stays set on this instance, so any later guarded call in the same
                // service skips its own check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty search list, which produces no predicate
            // below.
            List<EntitySearch> lstEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strQuery = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            // The search fields are mapped against TcsPerfil before GetEntityQueryExpression
            // builds the predicate text into strQuery and adds values to lstParameters, starting
            // at index 0 under the alias "it".
            List<EntitySearch> lstAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(TcsPerfil), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstAux, ref strQuery, lstParameters, "", "it", 0);

            if (strQuery.IsNullOrEmpty())
            {
                // Where needs a predicate even without filters, so "true" matches every row.
                strQuery = "true";
            }

            // LINQ to Entities accepts Skip only on sorted input, so the ordering by ID_PERFIL
            // must come before Skip and Take. It also keeps page boundaries stable between calls.
            System.Linq.IQueryable<TcsPerfil> qry =
                (from entity0 in this.ObjectContext.TCS_PERFIL.Where(strQuery, lstParameters.ToArray())
                orderby entity0.ID_PERFIL
                select new TcsPerfil {
                    // Only the description and key are projected into the returned TcsPerfil
                    // objects.
                    DescPerfil = entity0.DESC_PERFIL, 
                    IdPerfil = entity0.ID_PERFIL
                }).Skip(skip).Take(take);

            // The query is returned unexecuted, so the service host runs it and may compose
            // further operators onto it.
            return qry;

        }

        /// <summary>
        /// Returns the total number of profiles that match the same filter as GetPagedTcsPerfil,
        /// without Skip or Take, so a client can size its pages. For example, 45 matches with take
        /// 20 give pages at skip 0, 20 and 40.
        /// </summary>
        [TcsPerfilQueryCustomAuthorizationAuto()]
        [TcsPerfilQueryCustomAuthorization()]
        [Invoke(HasSideEffects = true)]
        public Int32 GetTcsPerfilCounting(String serializedEntitySearch)
        {
            // The filter is built with the same steps as in GetPagedTcsPerfil, so counts and pages
            // agree.
            List<EntitySearch> lstEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strQuery = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(TcsPerfil), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstAux, ref strQuery, lstParameters, "", "it", 0);

            if (strQuery.IsNullOrEmpty())
            {
                strQuery = "true";
            }

            ObjectQuery<TCS_PERFIL> query = this.ObjectContext.TCS_PERFIL.Where(strQuery, lstParameters.ToArray());

            // Each row is projected to a constant before Count, so no entity columns are
            // materialized.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// Método: GetJsonPagedTcsPerfilRegraModulo
        /// Objetivo: Retorna o paginado com base nos parametros.
        /// Parâmetros:
        ///     serializedEntitySearch: Lista EntitySearch Serializada
        ///     skip: Representa a posição do registro atual
        ///     take: Representa a quantidade de registros para retornar
        /// Retorno:
        ///     Resultado paginado contendo as entidades obtidas
        /// </summary>
        [TcsPerfilRegraModuloQueryCustomAuthorizationAuto()]
        [TcsPerfilRegraModuloQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraModulo> GetJsonPagedTcsPerfilRegraModulo(String serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedTcsPerfilRegraModulo. Its operation name is in that method's
            // allowed list, so the inner guard skips the manual check when this is the current
            // operation.
            return GetPagedTcsPerfilRegraModulo(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Método: GetPagedTcsPerfilRegraModulo
        /// Objetivo: Retorna o paginado com base nos parametros.
        /// Parâmetros:
        ///     serializedEntitySearch: Lista EntitySearch Serializada
        ///     skip: Representa a posição do registro atual
        ///     take: Representa a quantidade de registros para retornar
        /// Retorno:
        ///     Resultado paginado contendo as entidades obtidas
        /// </summary>
        [TcsPerfilRegraModuloQueryCustomAuthorization()]
        [TcsPerfilRegraModuloQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraModulo> GetPagedTcsPerfilRegraModulo(String serializedEntitySearch, int skip, int take)
        {

            // Same guard as for profiles: it is skipped when either the paged or the JSON paged
            // operation is current, and passes only when the Auto attribute returns Allowed.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedTcsPerfilRegraModulo,GetJsonPagedTcsPerfilRegraModulo,".Contains("," + this.ServiceContext.Operation.Name + ",")))) 
            {
                AuthorizationResult result = new TcsPerfilRegraModuloQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> lstEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strQuery = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            // Field names are mapped against TcsPerfilRegraModulo before the predicate is built,
            // so the filter can refer to this entity's fields.
            List<EntitySearch> lstAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(TcsPerfilRegraModulo), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstAux, ref strQuery, lstParameters, "", "it", 0);

            if (strQuery.IsNullOrEmpty())
            {
                strQuery = "true";
            }

            // The filtered set is kept as an ObjectQuery so the parameterized Entity SQL predicate
            // applies before the LINQ projection and paging are added.
            ObjectQuery<TCS_PERFIL_REGRA_MODULO> entity = this.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(strQuery, lstParameters.ToArray());

            // The navigation to TCS_PERFIL provides IdPerfil, while IdPerfilFk comes from the
            // rule's own foreign-key column. Sorting by ID_PERFIL_REGRA_MODULO comes before paging
            // for the same reason as with profiles.
            System.Linq.IQueryable<TcsPerfilRegraModulo> qry =
                (from entity0 in entity
                let entity0Al1 = entity0.TCS_PERFIL
                orderby entity0.ID_PERFIL_REGRA_MODULO
                select new TcsPerfilRegraModulo {
                    IdPerfil = entity0Al1.ID_PERFIL, 
                    IdPerfilFk = entity0.ID_PERFIL_FK, 
                    IdPerfilRegraModulo = entity0.ID_PERFIL_REGRA_MODULO, 
                    LxRegraAcessoModulo = entity0.LX_REGRA_ACESSO_MODULO, 
                    RegraTransacao = entity0.REGRA_TRANSACAO, 
                    UidModulo = entity0.UID_MODULO
                }).Skip(skip).Take(take);

            return qry;

        }

        /// <summary>
        /// Counts the module rules that match the filter used by GetPagedTcsPerfilRegraModulo,
        /// before paging.
        /// </summary>
        [TcsPerfilRegraModuloQueryCustomAuthorization()]
        [TcsPerfilRegraModuloQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public Int32 GetTcsPerfilRegraModuloCounting(String serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strQuery = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(TcsPerfilRegraModulo), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstAux, ref strQuery, lstParameters, "", "it", 0);

            if (strQuery.IsNullOrEmpty())
            {
                strQuery = "true";
            }

            ObjectQuery<TCS_PERFIL_REGRA_MODULO> query = this.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(strQuery, lstParameters.ToArray());

            // The count runs over the same filtered ObjectQuery, with each row projected to 1.
            return (from entity in query
                let entityAl1 = entity.TCS_PERFIL
                select 1).Count();
        }

        /// <summary>
        /// Only an operation named exactly UpdateTcsUsuario skips the manual Auto check.
        /// </summary>
        [Update()]
        [TcsUsuarioUpdateCustomAuthorizationAuto()]
        [TcsUsuarioUpdateCustomAuthorization()]
        public void UpdateTcsUsuario(TcsUsuario entity)
        {

            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTcsUsuario")) 
            {
                AuthorizationResult result = new TcsUsuarioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // The entity's change is applied to this service's ObjectContext as an Update, with
            // null passed for both Entity arguments.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)null);

        }

        /// <summary>
        /// Same guard pattern, keyed to the single operation name InsertTcsUsuario.
        /// </summary>
        [Insert()]
        [TcsUsuarioInsertCustomAuthorizationAuto()]
        [TcsUsuarioInsertCustomAuthorization()]
        public void InsertTcsUsuario(TcsUsuario entity)
        {

            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTcsUsuario")) 
            {
                AuthorizationResult result = new TcsUsuarioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // The user is attached to the ObjectContext with the Insert operation.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)null);

        }

        /// <summary>
        /// Guarded like update and insert, with DeleteTcsUsuario as the operation name that skips
        /// the manual check.
        /// </summary>
        [Delete()]
        [TcsUsuarioDeleteCustomAuthorization()]
        [TcsUsuarioDeleteCustomAuthorizationAuto()]
        public void DeleteTcsUsuario(TcsUsuario entity)
        {

            // The Delete Auto attribute is applied by hand unless IsSecure is set or the current
            // operation is DeleteTcsUsuario.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTcsUsuario")) 
            {
                AuthorizationResult result = new TcsUsuarioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // The user is passed to ApplyChanges with the Delete operation, so the removal goes
            // through the ObjectContext like the other changes.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)null);

        }

        /// <summary>
        /// Handles TcsUsuarioGpecon with its own authorization attributes, but the same guard and
        /// ApplyChanges pattern as TcsUsuario.
        /// </summary>
        [Update()]
        [TcsUsuarioGpeconUpdateCustomAuthorizationAuto()]
        [TcsUsuarioGpeconUpdateCustomAuthorization()]
        public void UpdateTcsUsuarioGpecon(TcsUsuarioGpecon entity)
        {

            // Only the exact name UpdateTcsUsuarioGpecon skips the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTcsUsuarioGpecon")) 
            {
                AuthorizationResult result = new TcsUsuarioGpeconUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Applies the Gpecon user change as an Update on the shared ObjectContext.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)null);

        }

        /// <summary>
        /// Insert for TcsUsuarioGpecon, guarded like the other write methods in this class.
        /// </summary>
        [Insert()]
        [TcsUsuarioGpeconInsertCustomAuthorizationAuto()]
        [TcsUsuarioGpeconInsertCustomAuthorization()]
        public void InsertTcsUsuarioGpecon(TcsUsuarioGpecon entity)
        {

            // The manual check is skipped only when the operation is InsertTcsUsuarioGpecon or
            // IsSecure is already set on this instance.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTcsUsuarioGpecon")) 
            {
                AuthorizationResult result = new TcsUsuarioGpeconInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Registers the new Gpecon user with the ObjectContext as an Insert.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)null);

        }
    }
}
