/*
 * Counts matching rows in two working tables and carries out the insert, update and delete
 * operations that a RIA Services change set submits for six entity types, plus an update for a
 * seventh. Counting turns the client's serialized list of search criteria into an Entity SQL
 * predicate with bound parameters, then runs a single count against the mapped entity set. Each
 * write method first runs its automatic authorization attribute, unless the instance-wide IsSecure
 * flag is already set or the call arrives as that same domain operation. It then hands the entity
 * to ApplyChanges with the matching ChangeOperation. The Produto and Produtos methods look up
 * their parent's operation in the ChangeSet, do nothing when that parent is being deleted, and
 * otherwise pass the parent on to ApplyChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region Contador wLojaTransitoEntradas
        /// <summary>
        /// Returns only the number of W_ETL_LOJA_TRANSITO_ENTRADAS rows that match the client's
        /// search, as an invoke operation rather than an entity query. HasSideEffects = true makes
        /// RIA Services send the call by POST instead of GET, even though the method only reads.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public Int32 GetwLojaTransitoEntradasCounting(string serializedEntitySearch)
        {
            #region Parametros

            // A null or empty string means no criteria, so the list stays empty and the count
            // below covers the whole entity set. Otherwise the text must deserialize to a
            // List<EntitySearch>; malformed text is handled however SerializationManager handles
            // it.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterSearch = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();

            // The predicate is built from the list returned here (entitySearch_c), not from the
            // deserialized original, so any field rewriting keyed on the wLojaTransitoEntradas
            // type is applied before filtering.
            List<EntitySearch> entitySearch_c = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(wLojaTransitoEntradas), true);
            // Fills filterSearch by ref with an Entity SQL predicate and appends the bound values
            // to listObjectParameter. The predicate refers to those parameters by name, so the
            // string and the list must always be passed on together.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch_c, ref filterSearch, listObjectParameter);

            // With no criteria the predicate is empty, which is not a usable Where clause. The
            // Entity SQL literal true keeps every row, so a null serializedEntitySearch yields the
            // table's total row count.
            if (filterSearch.IsNullOrEmpty())
                filterSearch = "true";

            #endregion

            // The string overload of ObjectQuery.Where takes an Entity SQL predicate over the
            // set's default alias "it". The array supplies the values for the named parameters
            // that the predicate uses.
            ObjectQuery<Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS> w_ETL_LOJA_TRANSITO_ENTRADASQuery = ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS.Where(filterSearch, listObjectParameter.ToArray());
            var paramExpreObject = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS), "entity");
            // Projects each row to the constant 1 through a hand-built expression tree whose
            // parameter is named entity. The body ignores the row, so no entity columns are
            // selected.
            var countQuery = w_ETL_LOJA_TRANSITO_ENTRADASQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS, int>>(System.Linq.Expressions.Expression.Constant(1), paramExpreObject));
            // Count is composed onto the query, so Entity Framework runs one aggregate in the
            // store instead of loading rows. An empty match gives 0.
            return countQuery.Count();
        }
        #endregion

        #region Contador wLojaTransitoEntradasProdutos
        /// <summary>
        /// Same steps as GetwLojaTransitoEntradasCounting, but over
        /// W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS, with the criteria passed through the
        /// wLojaTransitoEntradasProdutos type. A change to the filtering steps of one counter
        /// applies equally to the other.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization()]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto()]
        public Int32 GetwLojaTransitoEntradasProdutosCounting(string serializedEntitySearch)
        {
            #region Parametros

            // Null or empty input counts every row of the products table.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterSearch = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();

            // The type given here must be the one whose fields the search refers to; the other
            // counter passes wLojaTransitoEntradas instead.
            List<EntitySearch> entitySearch_c = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(wLojaTransitoEntradasProdutos), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch_c, ref filterSearch, listObjectParameter);

            // The same fallback as the other counter: true matches every row when no criteria
            // produced a predicate.
            if (filterSearch.IsNullOrEmpty())
                filterSearch = "true";

            #endregion

            // Filtering happens in the store against the products entity set, using the parameters
            // collected above.
            ObjectQuery<Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS> w_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOSQuery = ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.Where(filterSearch, listObjectParameter.ToArray());
            var paramExpreObject = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS), "entity");
            var countQuery = w_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOSQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS, int>>(System.Linq.Expressions.Expression.Constant(1), paramExpreObject));
            // Returns the number of matching product rows, or 0 when none match.
            return countQuery.Count();
        }
        #endregion

        #region LojaEntradas
        /// <summary>
        /// Update operation for LojaEntradas. After the authorization block, it passes the entity
        /// to ApplyChanges with ChangeOperation.Update. The method itself never calls SaveChanges.
        /// </summary>
        [LojaEntradasUpdateCustomAuthorization]
        [LojaEntradasUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLojaEntradas(LojaEntradas entity)
        {
            #region Autorizacao automatica

            // IsSecure is instance state shared by every write method below. Once any of them
            // passes its automatic check, the flag stays true, and later calls on the same
            // instance skip the check for every entity type and operation.
            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaEntradas")
                {
                    // Reached when either context is missing or the running operation has a
                    // different name. For example, an InsertLojaEntradas operation that calls this
                    // method directly is checked here with the Update attribute, while a call
                    // whose operation is UpdateLojaEntradas is not re-checked and leaves IsSecure
                    // as it was.
                    var autorizeResult = (new LojaEntradasUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    // Any result other than Allowed stops the call before the entity reaches
                    // ApplyChanges and reports the attribute's ErrorMessage as a DomainException.
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    // Set only after a successful check, so a failed check leaves the flag false
                    // and the next call is checked again.
                    IsSecure = true;
                }
            }

            #endregion


            // The second argument is null for this type. Unlike the Produto methods, no parent
            // entity is passed.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert operation for LojaEntradas. Authorization follows the same pattern as
        /// UpdateLojaEntradas, but with the Insert attribute and the operation name
        /// InsertLojaEntradas.
        /// </summary>
        [LojaEntradasInsertCustomAuthorizationAuto]
        [Insert()]
        [LojaEntradasInsertCustomAuthorization]
        public void InsertLojaEntradas(LojaEntradas entity)
        {
            #region Autorizacao automatica

            // Skipped entirely once IsSecure is true, even if the flag was set by a check on a
            // different entity type or operation.
            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaEntradas")
                {
                    // Each operation builds the Auto attribute matching its own entity and change
                    // kind, here LojaEntradas Insert.
                    var autorizeResult = (new LojaEntradasInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Marks the entity for insertion in ObjectContext. Nothing here checks for a duplicate
            // key before this call.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete operation for LojaEntradas. Its products are not looked at here; the product
        /// delete method is the one that checks this header's state.
        /// </summary>
        [LojaEntradasDeleteCustomAuthorizationAuto]
        [LojaEntradasDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLojaEntradas(LojaEntradas entity)
        {
            #region Autorizacao automatica

            // The same guard as the other write methods, keyed on the operation name
            // DeleteLojaEntradas.
            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaEntradas")
                {
                    var autorizeResult = (new LojaEntradasDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    // From here on, this instance treats every later write as already authorized.
                    IsSecure = true;
                }
            }

            #endregion

            // Applies the delete for the header row only.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region LojaEntradasProduto
        /// <summary>
        /// Update operation for a LojaEntradasProduto, a row that holds a reference to its
        /// LojaEntradas header. The entity must not be null, because entity.LojaEntradas is read
        /// without a check.
        /// </summary>
        [LojaEntradasProdutoUpdateCustomAuthorizationAuto]
        [LojaEntradasProdutoUpdateCustomAuthorization]
        [Update()]
        public void UpdateLojaEntradasProduto(LojaEntradasProduto entity)
        {
            #region Autorizacao automatica

            // The authorization check uses the operation name UpdateLojaEntradasProduto and the
            // matching Produto Update attribute.
            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaEntradasProduto")
                {
                    var autorizeResult = (new LojaEntradasProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // If the parent LojaEntradas is in this change set as a Delete, the method returns
            // without calling ApplyChanges, so the product change is dropped without error. A null
            // parent or a null ChangeSet skips the lookup, and the change goes ahead.
            if (!entity.LojaEntradas.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LojaEntradas) == ChangeOperation.Delete)
                return;

            // The parent is passed as the extra argument, so ApplyChanges receives the header
            // along with the product row.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaEntradas);
        }

        /// <summary>
        /// Insert operation for a LojaEntradasProduto, using the same parent check as the update.
        /// </summary>
        [LojaEntradasProdutoInsertCustomAuthorizationAuto]
        [Insert()]
        [LojaEntradasProdutoInsertCustomAuthorization]
        public void InsertLojaEntradasProduto(LojaEntradasProduto entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaEntradasProduto")
                {
                    var autorizeResult = (new LojaEntradasProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // For example, a submit that inserts a product under a header that the same submit
            // deletes adds no product row and raises no error.
            if (!entity.LojaEntradas.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LojaEntradas) == ChangeOperation.Delete)
                return;

            // Inserts the product together with its header reference. A null header is passed
            // through as null.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaEntradas);
        }

        /// <summary>
        /// Delete operation for a LojaEntradasProduto.
        /// </summary>
        [LojaEntradasProdutoDeleteCustomAuthorizationAuto]
        [LojaEntradasProdutoDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLojaEntradasProduto(LojaEntradasProduto entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaEntradasProduto")
                {
                    var autorizeResult = (new LojaEntradasProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // When the header is itself being deleted in this change set, no separate
            // ChangeOperation.Delete is applied for this product.
            if (!entity.LojaEntradas.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LojaEntradas) == ChangeOperation.Delete)
                return;

            // Reached when the header is absent, the ChangeSet is null, or the header's operation
            // is not a Delete.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaEntradas);
        }

        #endregion

        #region LojaEntradasDif
        /// <summary>
        /// Update operation for LojaEntradasDif. It follows the header pattern: an authorization
        /// check, then ApplyChanges with no parent argument and no ChangeSet lookup.
        /// </summary>
        [LojaEntradasDifUpdateCustomAuthorizationAuto]
        [LojaEntradasDifUpdateCustomAuthorization]
        [Update()]
        public void UpdateLojaEntradasDif(LojaEntradasDif entity)
        {
            #region Autorizacao automatica

            // The guard uses the operation name UpdateLojaEntradasDif and the Dif Update
            // attribute.
            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaEntradasDif")
                {
                    var autorizeResult = (new LojaEntradasDifUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion


            // Applies the update directly; a LojaEntradasDif is never skipped because of another
            // entity's state.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert operation for LojaEntradasDif.
        /// </summary>
        [LojaEntradasDifInsertCustomAuthorizationAuto]
        [Insert()]
        [LojaEntradasDifInsertCustomAuthorization]
        public void InsertLojaEntradasDif(LojaEntradasDif entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaEntradasDif")
                {
                    var autorizeResult = (new LojaEntradasDifInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Adds the row through ApplyChanges with ChangeOperation.Insert.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete operation for LojaEntradasDif.
        /// </summary>
        [LojaEntradasDifDeleteCustomAuthorizationAuto]
        [LojaEntradasDifDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLojaEntradasDif(LojaEntradasDif entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaEntradasDif")
                {
                    var autorizeResult = (new LojaEntradasDifDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Removes the row through ApplyChanges with ChangeOperation.Delete.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region LojaTransitoEntradas
        /// <summary>
        /// Update operation for a LojaTransitoEntradas header, built like UpdateLojaEntradas but
        /// with its own attributes and operation name.
        /// </summary>
        [LojaTransitoEntradasUpdateCustomAuthorizationAuto]
        [LojaTransitoEntradasUpdateCustomAuthorization]
        [Update()]
        public void UpdateLojaTransitoEntradas(LojaTransitoEntradas entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaTransitoEntradas")
                {
                    var autorizeResult = (new LojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion


            // A header update does not cascade to its LojaTransitoEntradasProduto rows here; each
            // product arrives through its own operation.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert operation for a LojaTransitoEntradas header.
        /// </summary>
        [LojaTransitoEntradasInsertCustomAuthorizationAuto]
        [Insert()]
        [LojaTransitoEntradasInsertCustomAuthorization]
        public void InsertLojaTransitoEntradas(LojaTransitoEntradas entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaTransitoEntradas")
                {
                    var autorizeResult = (new LojaTransitoEntradasInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Inserts the header. Products inserted in the same submit reach ApplyChanges through
            // InsertLojaTransitoEntradasProduto with this header passed as their parent.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete operation for a LojaTransitoEntradas header.
        /// </summary>
        [LojaTransitoEntradasDeleteCustomAuthorizationAuto]
        [LojaTransitoEntradasDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLojaTransitoEntradas(LojaTransitoEntradas entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaTransitoEntradas")
                {
                    var autorizeResult = (new LojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Deleting the header is what makes the product methods below return early for rows
            // that point at it.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region LojaTransitoEntradasProduto
        /// <summary>
        /// Update operation for a LojaTransitoEntradasProduto. The entity must not be null, because
        /// entity.LojaTransitoEntradas is read without a check.
        /// </summary>
        [LojaTransitoEntradasProdutoUpdateCustomAuthorizationAuto]
        [LojaTransitoEntradasProdutoUpdateCustomAuthorization]
        [Update()]
        public void UpdateLojaTransitoEntradasProduto(LojaTransitoEntradasProduto entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaTransitoEntradasProduto")
                {
                    var autorizeResult = (new LojaTransitoEntradasProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Returns without applying anything when the parent LojaTransitoEntradas is scheduled
            // for deletion in the same change set. A missing parent or a null ChangeSet lets the
            // update through.
            if (!entity.LojaTransitoEntradas.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LojaTransitoEntradas) == ChangeOperation.Delete)
                return;

            // Passes the parent header as the extra argument to ApplyChanges.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaTransitoEntradas);
        }

        /// <summary>
        /// Insert operation for a LojaTransitoEntradasProduto.
        /// </summary>
        [LojaTransitoEntradasProdutoInsertCustomAuthorizationAuto]
        [Insert()]
        [LojaTransitoEntradasProdutoInsertCustomAuthorization]
        public void InsertLojaTransitoEntradasProduto(LojaTransitoEntradasProduto entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaTransitoEntradasProduto")
                {
                    var autorizeResult = (new LojaTransitoEntradasProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // A product inserted under a header that this submit deletes is dropped without error.
            if (!entity.LojaTransitoEntradas.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LojaTransitoEntradas) == ChangeOperation.Delete)
                return;

            // Inserts the product with its parent header passed along.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaTransitoEntradas);
        }

        /// <summary>
        /// Delete operation for a LojaTransitoEntradasProduto.
        /// </summary>
        [LojaTransitoEntradasProdutoDeleteCustomAuthorizationAuto]
        [LojaTransitoEntradasProdutoDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLojaTransitoEntradasProduto(LojaTransitoEntradasProduto entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaTransitoEntradasProduto")
                {
                    var autorizeResult = (new LojaTransitoEntradasProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // When the header's own delete is in the change set, this product's separate delete is
            // not applied.
            if (!entity.LojaTransitoEntradas.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LojaTransitoEntradas) == ChangeOperation.Delete)
                return;

            // Otherwise deletes the product, passing its header as the parent argument.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaTransitoEntradas);
        }

        #endregion

        #region wLojaTransitoEntradas
        /// <summary>
        /// Update operation for wLojaTransitoEntradas, the type whose rows
        /// GetwLojaTransitoEntradasCounting counts. It uses the header pattern without any parent
        /// lookup.
        /// </summary>
        [wLojaTransitoEntradasUpdateCustomAuthorizationAuto]
        [wLojaTransitoEntradasUpdateCustomAuthorization]
        [Update()]
        public void UpdatewLojaTransitoEntradas(wLojaTransitoEntradas entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdatewLojaTransitoEntradas")
                {
                    var autorizeResult = (new wLojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion


            // Applies the update with no parent argument.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert operation for wLojaTransitoEntradas.
        /// </summary>
        [wLojaTransitoEntradasInsertCustomAuthorizationAuto]
        [Insert()]
        [wLojaTransitoEntradasInsertCustomAuthorization]
        public void InsertwLojaTransitoEntradas(wLojaTransitoEntradas entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertwLojaTransitoEntradas")
                {
                    var autorizeResult = (new wLojaTransitoEntradasInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Adds the row through ApplyChanges with ChangeOperation.Insert.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete operation for wLojaTransitoEntradas. Its wLojaTransitoEntradasProdutos rows are
        /// not touched here.
        /// </summary>
        [wLojaTransitoEntradasDeleteCustomAuthorizationAuto]
        [wLojaTransitoEntradasDeleteCustomAuthorization]
        [Delete()]
        public void DeletewLojaTransitoEntradas(wLojaTransitoEntradas entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeletewLojaTransitoEntradas")
                {
                    var autorizeResult = (new wLojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Removes the row through ApplyChanges with ChangeOperation.Delete.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region wLojaTransitoEntradasProdutos
        /// <summary>
        /// Update operation for wLojaTransitoEntradasProdutos, the only operation this class
        /// defines for that type. It uses the same parent check as the other product methods, with
        /// wLojaTransitoEntradas as the parent.
        /// </summary>
        [wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAuto]
        [wLojaTransitoEntradasProdutosUpdateCustomAuthorization]
        [Update()]
        public void UpdatewLojaTransitoEntradasProdutos(wLojaTransitoEntradasProdutos entity)
        {
            #region Autorizacao automatica

            if (!IsSecure)
            {
                //Verifica se já foi chamado da própria classe para que não valide novamente
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdatewLojaTransitoEntradasProdutos")
                {
                    var autorizeResult = (new wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if (autorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizeResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion

            // Skips the update when the parent wLojaTransitoEntradas is being deleted in the same
            // change set; a null parent or a null ChangeSet lets it through.
            if (!entity.wLojaTransitoEntradas.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.wLojaTransitoEntradas) == ChangeOperation.Delete)
                return;

            // Applies the update with the parent wLojaTransitoEntradas passed as the extra
            // argument.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.wLojaTransitoEntradas);
        }

        #endregion
    }
}
