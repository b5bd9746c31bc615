/*
 * Provides a paged, filtered query and a count over application records, insert, update and delete
 * handlers for several user-related entity types, and two small invoke helpers. The mutating
 * handlers and the paged query start with the same guard. If IsSecure is false and the current
 * operation is not the method's own operation under an authorization context, the guard runs the
 * matching auto authorization attribute inline, throws DomainException on denial, and then sets
 * IsSecure. Query filters arrive as a serialized list of search criteria. They are turned into an
 * Entity SQL predicate with parameters and applied to the object context. Changes are handed to
 * ApplyChanges on the same object context, and the child handlers pass their parent authentication
 * record along.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Classes;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    public partial class TcsUsuarioDSDomainService: LinqToEntitiesDomainService<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO>, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of application records as TcsAplicacao objects. The result is still an
        /// IQueryable, so the filter, ordering, projection and paging are all translated into a
        /// single store query when the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsAplicacaoQueryCustomAuthorization]
        [TcsAplicacaoQueryCustomAuthorizationAuto]
        public IQueryable<TcsAplicacao> GetPagedTcsAplicacao(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // The inline check runs only when IsSecure is false and this call is not the declared
            // operation under an authorization context. Both names are wrapped in commas so only
            // whole names match. For example, the operation name GetPagedTcsAplicacao becomes
            // ",GetPagedTcsAplicacao,", which is found in the list. A shorter name such as
            // GetPaged becomes ",GetPaged,", which is not found, so the inline check still runs
            // for it.
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ",GetPagedTcsAplicacao,GetJsonPagedTcsAplicacao,".Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
            {
                // A fresh auto attribute instance is evaluated against this service instance. Any
                // result other than Allowed aborts the query before the database is touched.
                AuthorizationResult CustomAuthorizationResult = new TcsAplicacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                // IsSecure lives on the service instance, so once it is set here, every later
                // guarded method on the same instance skips its own inline check.
                IsSecure = true;
            }            
    
    
            // A null or empty filter string becomes an empty criteria list, which means no filter
            // at all rather than an error. A non-empty string must deserialize into a list of
            // EntitySearch.
            List<Tools.EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string _tqueryStr = string.Empty;
            List<ObjectParameter> _tqueryParameter = new List<ObjectParameter>();
    
    
            // The criteria are rewritten with respect to the TcsAplicacao type before any
            // predicate text is built.
            var _tEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsAplicacao), true);
            // The predicate text is written into _tqueryStr through the ref argument, and its
            // values are appended to _tqueryParameter as ObjectParameter items. The alias "it" is
            // the default alias that ObjectQuery.Where uses for the current row in Entity SQL.
            ObjectContextExtensions.GetEntityQueryExpression(_tEntitySearch, ref _tqueryStr, _tqueryParameter, "", "it", 0);
            // When no criteria produced any text, the literal predicate "true" is used. Where then
            // gets a valid expression and returns every row.
            if (String.IsNullOrEmpty(_tqueryStr)) { _tqueryStr = "true"; }
            // LINQ to Entities only supports Skip on sorted input, so ordering by UID_APLICACAO is
            // required here. It also keeps pages stable between calls that use the same filter.
            var _tResult = this.ObjectContext.TCS_APLICACAO.Where(_tqueryStr, _tqueryParameter.ToArray()).OrderBy(entity0 => entity0.UID_APLICACAO);
            
            // Builds the projection entity0 => new TcsAplicacao { DescricaoAplicacao =
            // entity0.DESCRICAO_APLICACAO, ... } by hand as an expression tree. Each Bind pairs a
            // TcsAplicacao setter with the matching TCS_APLICACAO getter. Getters are looked up
            // with NonPublic as well as Public flags, so non-public columns can be read too.
            // Adding a column to the projection means adding another Bind with both accessor names
            // spelled exactly.
            var _tParameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO),"entity0");
            var _tMemberInit = System.Linq.Expressions.Expression.MemberInit(
                newExpression: System.Linq.Expressions.Expression.New(constructor: typeof(TcsAplicacao).GetConstructor(types: Type.EmptyTypes)),
                bindings: new System.Linq.Expressions.MemberBinding[] {
                    System.Linq.Expressions.Expression.Bind(propertyAccessor: typeof(TcsAplicacao).GetMethod(name: "set_DescricaoAplicacao"),
                        expression: System.Linq.Expressions.Expression.Property(expression: _tParameter, 
                            propertyAccessor: typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO).GetMethod(name: "get_DESCRICAO_APLICACAO", bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                    System.Linq.Expressions.Expression.Bind(propertyAccessor: typeof(TcsAplicacao).GetMethod(name: "set_EmDesenvolvimento"),
                        expression: System.Linq.Expressions.Expression.Property(expression: _tParameter, 
                            propertyAccessor: typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO).GetMethod(name: "get_EM_DESENVOLVIMENTO", bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                    System.Linq.Expressions.Expression.Bind(propertyAccessor: typeof(TcsAplicacao).GetMethod(name: "set_IdAplicativo"),
                        expression: System.Linq.Expressions.Expression.Property(expression: _tParameter, 
                            propertyAccessor: typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO).GetMethod(name: "get_ID_APLICATIVO", bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                    System.Linq.Expressions.Expression.Bind(propertyAccessor: typeof(TcsAplicacao).GetMethod(name: "set_UidAplicacao"),
                        expression: System.Linq.Expressions.Expression.Property(expression: _tParameter, 
                            propertyAccessor: typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO).GetMethod(name: "get_UID_APLICACAO", bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                    System.Linq.Expressions.Expression.Bind(propertyAccessor: typeof(TcsAplicacao).GetMethod(name: "set_Url"),
                        expression: System.Linq.Expressions.Expression.Property(expression: _tParameter, 
                            propertyAccessor: typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO).GetMethod(name: "get_URL", bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))
                }
            );
            // The projection is kept as an expression rather than a compiled delegate. This lets
            // the Select below stay translatable to SQL instead of pulling rows into memory.
            var _tLambda = System.Linq.Expressions.Expression.Lambda<Func<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO,TcsAplicacao>>(
                body:
                    _tMemberInit,
                    parameters:
                    _tParameter
            );
            var _tSelected = _tResult.Select(_tLambda);
            // Paging is applied after ordering and projection. For example, skip 20 and take 10
            // return the 21st to 30th rows in UID_APLICACAO order. A skip beyond the last row
            // returns an empty sequence.
            return _tSelected.Skip(skip).Take(take);
        }
        
        /// <summary>
        /// Counts the application records that match the same serialized criteria used by the paged
        /// query. The caller can use this total with skip and take to work out page counts.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [TcsAplicacaoQueryCustomAuthorization]
        [TcsAplicacaoQueryCustomAuthorizationAuto]
        public Int32 GetTcsAplicacaoCounting(String serializedEntitySearch)
        {
            // This method has no inline guard, so only the attributes declared on it apply. An
            // empty or null filter string again means no filter.
            List<Tools.EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string _tqueryStr = string.Empty;
            List<ObjectParameter> _tqueryParameter = new List<ObjectParameter>();
            
            // These filter-building steps must stay identical to the ones in GetPagedTcsAplicacao,
            // or the count will disagree with the pages it describes.
            var _tEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsAplicacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(_tEntitySearch, ref _tqueryStr, _tqueryParameter, "", "it", 0);
            if (String.IsNullOrEmpty(_tqueryStr)) { _tqueryStr = "true"; }
            // No ordering is applied here because ordering does not change a count.
            var _tResult = this.ObjectContext.TCS_APLICACAO.Where(_tqueryStr, _tqueryParameter.ToArray());
            // Each matching row is projected to the constant 1 and counted. The number returned
            // equals the number of rows the paged query could yield across all pages.
            var _tSum = _tResult.Select(entity => 1);
            return _tSum.Count();
        }

        /// <summary>
        /// The handlers from here on all share the same guard shape. Unlike the paged query, each
        /// one compares the operation name with a single exact name through equality rather than a
        /// comma-delimited list.
        /// </summary>
        [Update()]
        [TcsUsuarioAutenticacaoUpdateCustomAuthorization]
        [TcsUsuarioAutenticacaoUpdateCustomAuthorizationAuto]
        public void UpdateTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "UpdateTcsUsuarioAutenticacao"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioAutenticacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // The entity's changes are applied to the object context as an update with no parent
            // record. Persistence itself happens when the change set is submitted, not inside this
            // method.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        
        [Insert()]
        [TcsUsuarioAutenticacaoInsertCustomAuthorization]
        [TcsUsuarioAutenticacaoInsertCustomAuthorizationAuto]
        public void InsertTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "InsertTcsUsuarioAutenticacao"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioAutenticacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // Inserts the authentication record into the object context with no parent record.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        
        [Delete()]
        [TcsUsuarioAutenticacaoDeleteCustomAuthorization]
        [TcsUsuarioAutenticacaoDeleteCustomAuthorizationAuto]
        public void DeleteTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "DeleteTcsUsuarioAutenticacao"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioAutenticacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // Marks the authentication record for deletion in the object context.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        
        [Update()]
        [TcsUsuarioAcessoUpdateCustomAuthorization]
        [TcsUsuarioAcessoUpdateCustomAuthorizationAuto]
        public void UpdateTcsUsuarioAcesso(TcsUsuarioAcesso entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "UpdateTcsUsuarioAcesso"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioAcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // A child access record is only applied if its parent is null, if there is no change
            // set, or if the parent is not itself being deleted in this change set. For example,
            // when one change set deletes an authentication record and also carries its access
            // records, the parent's deletion is handled and this method does nothing for the
            // child.
            if (entity.TcsUsuarioAutenticacao.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TcsUsuarioAutenticacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                // The parent authentication record is passed along so the update can be related to
                // it in the object context.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsUsuarioAutenticacao);
            }
        }
        
        [Insert()]
        [TcsUsuarioAcessoInsertCustomAuthorization]
        [TcsUsuarioAcessoInsertCustomAuthorizationAuto]
        public void InsertTcsUsuarioAcesso(TcsUsuarioAcesso entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "InsertTcsUsuarioAcesso"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioAcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // Same parent-deletion rule as in the update handler. An access record attached to a
            // parent that is being deleted in the same change set is not inserted.
            if (entity.TcsUsuarioAutenticacao.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TcsUsuarioAutenticacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                // The access record is inserted together with its parent authentication record.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsUsuarioAutenticacao);
            }
        }
        
        [Delete()]
        [TcsUsuarioAcessoDeleteCustomAuthorization]
        [TcsUsuarioAcessoDeleteCustomAuthorizationAuto]
        public void DeleteTcsUsuarioAcesso(TcsUsuarioAcesso entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "DeleteTcsUsuarioAcesso"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioAcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // Deleting an access record is skipped when its parent is also being deleted in this
            // change set.
            if (entity.TcsUsuarioAutenticacao.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TcsUsuarioAutenticacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsUsuarioAutenticacao);
            }
        }
        
        [Update()]
        [TcsIdentidadeExternaUpdateCustomAuthorization]
        [TcsIdentidadeExternaUpdateCustomAuthorizationAuto]
        public void UpdateTcsIdentidadeExterna(TcsIdentidadeExterna entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "UpdateTcsIdentidadeExterna"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsIdentidadeExternaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // External identity records follow the same rule as access records and are only
            // applied when their parent authentication record is not being deleted in this change
            // set.
            if (entity.TcsUsuarioAutenticacao.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TcsUsuarioAutenticacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                // Updates the external identity with its parent authentication record passed
                // along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsUsuarioAutenticacao);
            }
        }
        
        [Insert()]
        [TcsIdentidadeExternaInsertCustomAuthorization]
        [TcsIdentidadeExternaInsertCustomAuthorizationAuto]
        public void InsertTcsIdentidadeExterna(TcsIdentidadeExterna entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "InsertTcsIdentidadeExterna"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsIdentidadeExternaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // An insert of an external identity is dropped if its parent is being deleted in the
            // same change set.
            if (entity.TcsUsuarioAutenticacao.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TcsUsuarioAutenticacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsUsuarioAutenticacao);
            }
        }
        
        [Delete()]
        [TcsIdentidadeExternaDeleteCustomAuthorization]
        [TcsIdentidadeExternaDeleteCustomAuthorizationAuto]
        public void DeleteTcsIdentidadeExterna(TcsIdentidadeExterna entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "DeleteTcsIdentidadeExterna"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsIdentidadeExternaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            if (entity.TcsUsuarioAutenticacao.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TcsUsuarioAutenticacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                // Deletes the external identity unless its parent's deletion is already part of
                // this change set.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsUsuarioAutenticacao);
            }
        }
        
        [Update()]
        [TcsUsuarioPerfilUpdateCustomAuthorization]
        [TcsUsuarioPerfilUpdateCustomAuthorizationAuto]
        public void UpdateTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "UpdateTcsUsuarioPerfil"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioPerfilUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        [Insert()]
        [TcsUsuarioPerfilInsertCustomAuthorization]
        [TcsUsuarioPerfilInsertCustomAuthorizationAuto]
        public void InsertTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "InsertTcsUsuarioPerfil"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioPerfilInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        [Delete()]
        [TcsUsuarioPerfilDeleteCustomAuthorization]
        [TcsUsuarioPerfilDeleteCustomAuthorizationAuto]
        public void DeleteTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "DeleteTcsUsuarioPerfil"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsUsuarioPerfilDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        [Update()]
        [TcsAplicacaoUpdateCustomAuthorization]
        [TcsAplicacaoUpdateCustomAuthorizationAuto]
        public void UpdateTcsAplicacao(TcsAplicacao entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "UpdateTcsAplicacao"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsAplicacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // Application records are applied with no parent record, so the parent-deletion rule
            // used for the child entities does not apply here.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        
        [Insert()]
        [TcsAplicacaoInsertCustomAuthorization]
        [TcsAplicacaoInsertCustomAuthorizationAuto]
        public void InsertTcsAplicacao(TcsAplicacao entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "InsertTcsAplicacao"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsAplicacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // Inserts an application record into the object context.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        
        [Delete()]
        [TcsAplicacaoDeleteCustomAuthorization]
        [TcsAplicacaoDeleteCustomAuthorizationAuto]
        public void DeleteTcsAplicacao(TcsAplicacao entity)
        { 
            if (!IsSecure
            &&  !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                  ServiceContext.Operation.Name == "DeleteTcsAplicacao"))
            { 
                AuthorizationResult CustomAuthorizationResult = new TcsAplicacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (CustomAuthorizationResult != AuthorizationResult.Allowed)
                { 
                    throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
    
            // Marks an application record for deletion in the object context.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        
        /// <summary>
        /// Looks up a named parameter through TcsParametrosRules and returns only its value. This
        /// method carries no authorization attributes and no inline guard.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetParametro(string nomeParametro)
        {
            TcsParametrosRules parametrosRules = new TcsParametrosRules();

            // The second argument, true, is passed straight through to the rules class.
            TcsParametrosRules.Parametro_Valor retorno = parametrosRules.Parametro(nomeParametro, true);

            // A lookup that yields no result is returned to the caller as null rather than raising
            // an error.
            if (retorno == null)
            {
                return null;
            }

            return retorno.ValorParametro;
        }

        /// <summary>
        /// Reports whether the ExtendedMID6601 context's connection string mentions Oracle.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public bool IsOracleProvider()
        {
            try
            {
                ExtendedMID6601 Db = new ExtendedMID6601();
                // The connection string is upper-cased before the search, so the match ignores
                // case. For example, a string that contains "Oracle" becomes "ORACLE" and returns
                // true, while a string without those letters returns false.
                return ((System.Data.Objects.ObjectContext)Db).Connection.ConnectionString.ToUpper().Contains("ORACLE");
            }
            catch
            {
                // Any failure while creating the context or reading its connection string is
                // reported as false instead of being thrown to the client.
                return false;
            }            
        }
    }
}
