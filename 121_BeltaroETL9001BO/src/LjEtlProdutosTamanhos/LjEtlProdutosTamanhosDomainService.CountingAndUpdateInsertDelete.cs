/*
 * Counts PRODUTOS_TAMANHOS rows that match a serialized search filter, and applies update, insert
 * and delete changes of ProdutosTamanhos entities to the object context. The count turns the
 * filter into an Entity SQL predicate with parameters and runs it on the context. Each change
 * method runs the matching auto authorization attribute unless the service is already marked
 * secure or the framework is invoking that same operation. It then hands the entity to
 * ApplyChanges. IsSecure is shared by these methods, so once one check passes, later calls on the
 * same service skip theirs.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
        [Invoke(HasSideEffects = true)]
        [ProdutosTamanhosQueryCustomAuthorization()]
        [ProdutosTamanhosQueryCustomAuthorizationAuto()]
        public int GetProdutosTamanhosCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list instead of being deserialized.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var objectQuerty = string.Empty;
            List<ObjectParameter> listObjectParameterQuerty = new List<ObjectParameter>();
            // Maps the filter's field names onto ProdutosTamanhos data keys before the query text
            // is built.
            var filterReplaced = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(ProdutosTamanhos), true);
            // Fills objectQuerty with the predicate text and the list with its named parameters,
            // which Where receives together.
            filterReplaced.GetEntityQueryExpression(ref objectQuerty, listObjectParameterQuerty);

            // With no conditions, the predicate "true" makes Where match every row, so an empty
            // filter counts the whole table.
            if (objectQuerty.IsNullOrEmpty())
            {
                objectQuerty = "true";
            }

            var queryResult = ObjectContext.PRODUTOS_TAMANHOS.Where(objectQuerty, listObjectParameterQuerty.ToArray());

            // Projecting each row to a constant reduces the query to a plain row count.
            return queryResult.Select(entity => 1).Count();
        }

        [Update]
        [ProdutosTamanhosUpdateCustomAuthorization]
        [ProdutosTamanhosUpdateCustomAuthorizationAuto]
        public void UpdateProdutosTamanhos(ProdutosTamanhos entity)
        {
            if (!IsSecure)
            {
                // When the framework runs this operation itself, its attributes are already
                // checked, so this explicit check covers only other callers.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != nameof(UpdateProdutosTamanhos))
                {
                    // Passing this service makes the attribute read this service's headers rather
                    // than the HTTP request's.
                    var authResult = new ProdutosTamanhosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }


            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        [ProdutosTamanhosInsertCustomAuthorizationAuto]
        [ProdutosTamanhosInsertCustomAuthorization]
        [Insert]
        public void InsertProdutosTamanhos(ProdutosTamanhos entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != nameof(InsertProdutosTamanhos))
                {
                    var authResult = new ProdutosTamanhosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }


            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        [ProdutosTamanhosDeleteCustomAuthorization]
        [ProdutosTamanhosDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteProdutosTamanhos(ProdutosTamanhos entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != nameof(DeleteProdutosTamanhos))
                {
                    var authResult = new ProdutosTamanhosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }


            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
