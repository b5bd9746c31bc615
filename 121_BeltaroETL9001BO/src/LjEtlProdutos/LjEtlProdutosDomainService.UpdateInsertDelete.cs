/*
 * Handles the insert, update and delete operations for six entity types of the POS9531 model:
 * Etl02ProdutoCores, ProdutosPrecoCor, ProdutosPrecoCorLog, Etl01ProdutosPrecos, ProdutosPrecoLog
 * and Etl03ProdutosBarra. Each of the eighteen operations does three steps in the same order.
 * First it may run its authorization attribute by hand, guarded by the shared IsSecure flag. Then
 * it hands the entity to ApplyChanges together with the parent it references, unless that parent
 * is being deleted in the same ChangeSet. Last it calls a matching partial _Complete hook. The
 * parents form chains, such as ProdutosPrecoCorLog to ProdutosPrecoCor to Etl02ProdutoCores to
 * Produtos, so the same skip rule applies at each level of a chain.
 */
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Delete operation for an Etl02ProdutoCores row, whose parent is its Produtos reference.
        /// The [Delete] attribute registers the method as the domain service's delete operation for
        /// this type. The two authorization attributes sit on the method itself, and the Auto one
        /// is also created again inside the body.
        /// </summary>
        [Etl02ProdutoCoresDeleteCustomAuthorizationAuto]
        [Etl02ProdutoCoresDeleteCustomAuthorization]
        [Delete]
        public void DeleteEtl02ProdutoCores(Etl02ProdutoCores entity)
        {
            #region Verificação de segurança
            // IsSecure is state shared by every operation in this class. Once any manual check in
            // this file sets it to true, later operations on the same instance skip the whole
            // block. So after one check passes, no further operation on that instance runs its own
            // attribute here.
            if (!this.IsSecure)
            {
                // The manual check runs only when there is no AuthorizationContext or
                // ServiceContext, when there is no current Operation, or when the current
                // Operation's name is not this method's name. One example is a call made from
                // inside another operation, where Operation.Name still holds the caller's name.
                // When the name matches and both contexts exist, nothing is checked in this block
                // and IsSecure stays as it was.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteEtl02ProdutoCores"))
                {
                    // A new instance of the same Auto attribute that decorates the method is built
                    // here, so the rule it holds is applied to direct calls too.
                    Etl02ProdutoCoresDeleteCustomAuthorizationAutoAttribute proxiedValidation = new Etl02ProdutoCoresDeleteCustomAuthorizationAutoAttribute();
                    // Authorize receives the domain service itself, so the attribute can read this
                    // instance's state to reach its result.
                    AuthorizationResult result = proxiedValidation.Authorize(this);
                    // Any result other than AuthorizationResult.Allowed counts as a denial, and
                    // the operation ends before any change reaches the ObjectContext.
                    if (result != AuthorizationResult.Allowed)
                    {
                        // The DomainException carries the result's ErrorMessage, so the reason
                        // given by the attribute is what the caller receives.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // This is set only after a successful manual check, and it turns off the
                        // manual check for every later operation on this instance.
                        this.IsSecure = true;
                    }
                }
            }
            #endregion
            // Changes are applied unless the parent Produtos is itself marked for Delete in the
            // current ChangeSet. When IsNull reports no parent or no ChangeSet, there is nothing
            // to compare, so the change is applied. Example: if one submit deletes a Produtos row
            // and also one of its Etl02ProdutoCores rows, GetChangeOperation(parent) returns
            // Delete. ApplyChanges is then skipped for the child, but the _Complete hook below
            // still runs.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                // ApplyChanges receives the ObjectContext cast down from the POS9531 context, null
                // as the second argument, the Delete operation, and the parent Produtos as an
                // Entity. The parent is passed so the row can be handled in relation to the entity
                // it belongs to.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)entity.Produtos);
            }
            // This runs whether or not ApplyChanges ran above, so an implementation of the hook
            // cannot assume that the entity was attached.
            DeleteEtl02ProdutoCores_Complete(entity);
        }

        /// <summary>
        /// Partial method with no body in this file. If no other part of the class implements it,
        /// calls to it do nothing. An implementation must return void and cannot return a value to
        /// the operation.
        /// </summary>
        partial void DeleteEtl02ProdutoCores_Complete(Etl02ProdutoCores entity);

        /// <summary>
        /// Insert operation for Etl02ProdutoCores, registered by [Insert]. It has the same gate as
        /// the delete operation, but it checks against its own operation name.
        /// </summary>
        [Etl02ProdutoCoresInsertCustomAuthorizationAuto]
        [Etl02ProdutoCoresInsertCustomAuthorization]
        [Insert]
        public void InsertEtl02ProdutoCores(Etl02ProdutoCores entity)
        {
            #region Verificação de segurança
            // When IsSecure has already been set to true by another operation on this instance, an
            // insert made in the same submit skips this authorization block.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertEtl02ProdutoCores"))
                {
                    Etl02ProdutoCoresInsertCustomAuthorizationAutoAttribute proxiedValidation = new Etl02ProdutoCoresInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // Even an insert is skipped when its parent Produtos is being deleted in the same
            // ChangeSet. A new child of a parent that is on its way out is never handed to
            // ApplyChanges, though InsertEtl02ProdutoCores_Complete still runs.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                // Same arguments as in the delete operation, except that ChangeOperation.Insert
                // tells ApplyChanges which operation to carry out.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)entity.Produtos);
            }
            // This hook runs after the ApplyChanges decision, and it also runs when the insert was
            // skipped because the parent was being deleted.
            InsertEtl02ProdutoCores_Complete(entity);
        }

        partial void InsertEtl02ProdutoCores_Complete(Etl02ProdutoCores entity);

        /// <summary>
        /// Update operation for Etl02ProdutoCores, registered by [Update]. Its shape matches the
        /// delete and insert operations above.
        /// </summary>
        [Etl02ProdutoCoresUpdateCustomAuthorizationAuto]
        [Etl02ProdutoCoresUpdateCustomAuthorization]
        [Update]
        public void UpdateEtl02ProdutoCores(Etl02ProdutoCores entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateEtl02ProdutoCores"))
                {
                    Etl02ProdutoCoresUpdateCustomAuthorizationAutoAttribute proxiedValidation = new Etl02ProdutoCoresUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // The update is skipped when the parent Produtos is being deleted. Example: an update
            // to a color row together with a delete of its product in the same ChangeSet leaves
            // the color row untouched by ApplyChanges.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                // ChangeOperation.Update is the only argument that differs from the insert call
                // above.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)entity.Produtos);
            }
            UpdateEtl02ProdutoCores_Complete(entity);
        }

        partial void UpdateEtl02ProdutoCores_Complete(Etl02ProdutoCores entity);

        /// <summary>
        /// Delete operation for ProdutosPrecoCor. Unlike the three operations above, its parent is
        /// an Etl02ProdutoCores row, not Produtos.
        /// </summary>
        [ProdutosPrecoCorDeleteCustomAuthorizationAuto]
        [ProdutosPrecoCorDeleteCustomAuthorization]
        [Delete]
        public void DeleteProdutosPrecoCor(ProdutosPrecoCor entity)
        {
            #region Verificação de segurança
            // This is the same IsSecure gate, so a ProdutosPrecoCor delete that follows an
            // authorized Etl02ProdutoCores operation on this instance is not checked again here.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteProdutosPrecoCor"))
                {
                    ProdutosPrecoCorDeleteCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoCorDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // The skip rule looks only one level up the chain. It tests whether the
            // Etl02ProdutoCores parent is being deleted, not whether that row's Produtos is.
            if ((entity.Etl02ProdutoCores.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Etl02ProdutoCores) != ChangeOperation.Delete))
            {
                // The parent passed here is the Etl02ProdutoCores reference, cast to Entity.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)entity.Etl02ProdutoCores);
            }
            DeleteProdutosPrecoCor_Complete(entity);
        }

        partial void DeleteProdutosPrecoCor_Complete(ProdutosPrecoCor entity);

        /// <summary>
        /// Insert operation for ProdutosPrecoCor, checked against the operation name
        /// "InsertProdutosPrecoCor".
        /// </summary>
        [ProdutosPrecoCorInsertCustomAuthorizationAuto]
        [ProdutosPrecoCorInsertCustomAuthorization]
        [Insert]
        public void InsertProdutosPrecoCor(ProdutosPrecoCor entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertProdutosPrecoCor"))
                {
                    ProdutosPrecoCorInsertCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoCorInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // If the Etl02ProdutoCores parent is marked for Delete in this ChangeSet, the new
            // ProdutosPrecoCor row is not applied.
            if ((entity.Etl02ProdutoCores.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Etl02ProdutoCores) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)entity.Etl02ProdutoCores);
            }
            InsertProdutosPrecoCor_Complete(entity);
        }

        partial void InsertProdutosPrecoCor_Complete(ProdutosPrecoCor entity);

        /// <summary>
        /// Update operation for ProdutosPrecoCor. It has the same gate, parent test and hook order
        /// as the two operations above.
        /// </summary>
        [ProdutosPrecoCorUpdateCustomAuthorizationAuto]
        [ProdutosPrecoCorUpdateCustomAuthorization]
        [Update]
        public void UpdateProdutosPrecoCor(ProdutosPrecoCor entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateProdutosPrecoCor"))
                {
                    ProdutosPrecoCorUpdateCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoCorUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // The parent test uses GetChangeOperation on the Etl02ProdutoCores reference. Any
            // operation other than Delete, such as Update or Insert, lets the update go ahead.
            if ((entity.Etl02ProdutoCores.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Etl02ProdutoCores) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)entity.Etl02ProdutoCores);
            }
            UpdateProdutosPrecoCor_Complete(entity);
        }

        partial void UpdateProdutosPrecoCor_Complete(ProdutosPrecoCor entity);

        /// <summary>
        /// Delete operation for ProdutosPrecoCorLog, whose parent is a ProdutosPrecoCor row. This
        /// is the deepest level of the color chain in this file.
        /// </summary>
        [ProdutosPrecoCorLogDeleteCustomAuthorizationAuto]
        [ProdutosPrecoCorLogDeleteCustomAuthorization]
        [Delete]
        public void DeleteProdutosPrecoCorLog(ProdutosPrecoCorLog entity)
        {
            #region Verificação de segurança
            // This operation checks its Auto attribute by hand only while IsSecure is still false.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteProdutosPrecoCorLog"))
                {
                    ProdutosPrecoCorLogDeleteCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoCorLogDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // Example across the chain: if a submit deletes a ProdutosPrecoCor row and its log
            // row, this test finds Delete and skips ApplyChanges for the log. The log is still
            // skipped only because of its direct parent, whatever happens higher up.
            if ((entity.ProdutosPrecoCor.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.ProdutosPrecoCor) != ChangeOperation.Delete))
            {
                // The ProdutosPrecoCor parent is passed as the related Entity, together with
                // ChangeOperation.Delete.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)entity.ProdutosPrecoCor);
            }
            DeleteProdutosPrecoCorLog_Complete(entity);
        }

        partial void DeleteProdutosPrecoCorLog_Complete(ProdutosPrecoCorLog entity);

        /// <summary>
        /// Insert operation for ProdutosPrecoCorLog, registered by [Insert].
        /// </summary>
        [ProdutosPrecoCorLogInsertCustomAuthorizationAuto]
        [ProdutosPrecoCorLogInsertCustomAuthorization]
        [Insert]
        public void InsertProdutosPrecoCorLog(ProdutosPrecoCorLog entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertProdutosPrecoCorLog"))
                {
                    ProdutosPrecoCorLogInsertCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoCorLogInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // A log row inserted for a ProdutosPrecoCor that is being deleted in the same
            // ChangeSet is not applied.
            if ((entity.ProdutosPrecoCor.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.ProdutosPrecoCor) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)entity.ProdutosPrecoCor);
            }
            InsertProdutosPrecoCorLog_Complete(entity);
        }

        partial void InsertProdutosPrecoCorLog_Complete(ProdutosPrecoCorLog entity);

        /// <summary>
        /// Update operation for ProdutosPrecoCorLog, registered by [Update].
        /// </summary>
        [ProdutosPrecoCorLogUpdateCustomAuthorizationAuto]
        [ProdutosPrecoCorLogUpdateCustomAuthorization]
        [Update]
        public void UpdateProdutosPrecoCorLog(ProdutosPrecoCorLog entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateProdutosPrecoCorLog"))
                {
                    ProdutosPrecoCorLogUpdateCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoCorLogUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // When the ChangeSet is missing, the test passes through, and the update is applied
            // with no check of the parent's status.
            if ((entity.ProdutosPrecoCor.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.ProdutosPrecoCor) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)entity.ProdutosPrecoCor);
            }
            UpdateProdutosPrecoCorLog_Complete(entity);
        }

        partial void UpdateProdutosPrecoCorLog_Complete(ProdutosPrecoCorLog entity);

        /// <summary>
        /// Delete operation for Etl01ProdutosPrecos. Like Etl02ProdutoCores and Etl03ProdutosBarra,
        /// it hangs directly off Produtos.
        /// </summary>
        [Etl01ProdutosPrecosDeleteCustomAuthorizationAuto]
        [Etl01ProdutosPrecosDeleteCustomAuthorization]
        [Delete]
        public void DeleteEtl01ProdutosPrecos(Etl01ProdutosPrecos entity)
        {
            #region Verificação de segurança
            // Same IsSecure gate. A denial throws before the parent test, so ApplyChanges and the
            // hook are never reached.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteEtl01ProdutosPrecos"))
                {
                    Etl01ProdutosPrecosDeleteCustomAuthorizationAutoAttribute proxiedValidation = new Etl01ProdutosPrecosDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // This is skipped when the Produtos parent is being deleted in this ChangeSet, the
            // same rule that Etl02ProdutoCores and Etl03ProdutosBarra follow.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                // The parent passed here is Produtos, cast to Entity, along with
                // ChangeOperation.Delete.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)entity.Produtos);
            }
            DeleteEtl01ProdutosPrecos_Complete(entity);
        }

        partial void DeleteEtl01ProdutosPrecos_Complete(Etl01ProdutosPrecos entity);

        /// <summary>
        /// Insert operation for Etl01ProdutosPrecos, checked against "InsertEtl01ProdutosPrecos".
        /// </summary>
        [Etl01ProdutosPrecosInsertCustomAuthorizationAuto]
        [Etl01ProdutosPrecosInsertCustomAuthorization]
        [Insert]
        public void InsertEtl01ProdutosPrecos(Etl01ProdutosPrecos entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertEtl01ProdutosPrecos"))
                {
                    Etl01ProdutosPrecosInsertCustomAuthorizationAutoAttribute proxiedValidation = new Etl01ProdutosPrecosInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // A price row inserted for a Produtos that is being deleted in the same submit is left
            // out of ApplyChanges.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)entity.Produtos);
            }
            InsertEtl01ProdutosPrecos_Complete(entity);
        }

        partial void InsertEtl01ProdutosPrecos_Complete(Etl01ProdutosPrecos entity);

        /// <summary>
        /// Update operation for Etl01ProdutosPrecos.
        /// </summary>
        [Etl01ProdutosPrecosUpdateCustomAuthorizationAuto]
        [Etl01ProdutosPrecosUpdateCustomAuthorization]
        [Update]
        public void UpdateEtl01ProdutosPrecos(Etl01ProdutosPrecos entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateEtl01ProdutosPrecos"))
                {
                    Etl01ProdutosPrecosUpdateCustomAuthorizationAutoAttribute proxiedValidation = new Etl01ProdutosPrecosUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // A Produtos parent with an Update or Insert operation in the ChangeSet does not block
            // this update. Only Delete does.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)entity.Produtos);
            }
            UpdateEtl01ProdutosPrecos_Complete(entity);
        }

        partial void UpdateEtl01ProdutosPrecos_Complete(Etl01ProdutosPrecos entity);

        /// <summary>
        /// Delete operation for ProdutosPrecoLog, whose parent is an Etl01ProdutosPrecos row. It
        /// forms a second chain next to the color chain.
        /// </summary>
        [ProdutosPrecoLogDeleteCustomAuthorizationAuto]
        [ProdutosPrecoLogDeleteCustomAuthorization]
        [Delete]
        public void DeleteProdutosPrecoLog(ProdutosPrecoLog entity)
        {
            #region Verificação de segurança
            // This operation is also gated by the shared IsSecure flag.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteProdutosPrecoLog"))
                {
                    ProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // The check looks at the Etl01ProdutosPrecos parent only. A Produtos delete two levels
            // up does not by itself cause this delete to be skipped.
            if ((entity.Etl01ProdutosPrecos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Etl01ProdutosPrecos) != ChangeOperation.Delete))
            {
                // Etl01ProdutosPrecos is passed as the related Entity.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)entity.Etl01ProdutosPrecos);
            }
            DeleteProdutosPrecoLog_Complete(entity);
        }

        partial void DeleteProdutosPrecoLog_Complete(ProdutosPrecoLog entity);

        /// <summary>
        /// Insert operation for ProdutosPrecoLog, registered by [Insert].
        /// </summary>
        [ProdutosPrecoLogInsertCustomAuthorizationAuto]
        [ProdutosPrecoLogInsertCustomAuthorization]
        [Insert]
        public void InsertProdutosPrecoLog(ProdutosPrecoLog entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertProdutosPrecoLog"))
                {
                    ProdutosPrecoLogInsertCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoLogInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // A new ProdutosPrecoLog row is not applied when its Etl01ProdutosPrecos parent is
            // being deleted in this ChangeSet.
            if ((entity.Etl01ProdutosPrecos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Etl01ProdutosPrecos) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)entity.Etl01ProdutosPrecos);
            }
            InsertProdutosPrecoLog_Complete(entity);
        }

        partial void InsertProdutosPrecoLog_Complete(ProdutosPrecoLog entity);

        /// <summary>
        /// Update operation for ProdutosPrecoLog, registered by [Update].
        /// </summary>
        [ProdutosPrecoLogUpdateCustomAuthorizationAuto]
        [ProdutosPrecoLogUpdateCustomAuthorization]
        [Update]
        public void UpdateProdutosPrecoLog(ProdutosPrecoLog entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateProdutosPrecoLog"))
                {
                    ProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute proxiedValidation = new ProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // The update goes ahead unless GetChangeOperation returns Delete for the
            // Etl01ProdutosPrecos parent.
            if ((entity.Etl01ProdutosPrecos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Etl01ProdutosPrecos) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)entity.Etl01ProdutosPrecos);
            }
            UpdateProdutosPrecoLog_Complete(entity);
        }

        partial void UpdateProdutosPrecoLog_Complete(ProdutosPrecoLog entity);

        /// <summary>
        /// Delete operation for Etl03ProdutosBarra, a third type whose parent is Produtos.
        /// </summary>
        [Etl03ProdutosBarraDeleteCustomAuthorizationAuto]
        [Etl03ProdutosBarraDeleteCustomAuthorization]
        [Delete]
        public void DeleteEtl03ProdutosBarra(Etl03ProdutosBarra entity)
        {
            #region Verificação de segurança
            // This is the last of the eighteen copies of the IsSecure gate, and it works the same
            // way as the others.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteEtl03ProdutosBarra"))
                {
                    Etl03ProdutosBarraDeleteCustomAuthorizationAutoAttribute proxiedValidation = new Etl03ProdutosBarraDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // Example: a submit that deletes a Produtos row and one of its Etl03ProdutosBarra rows
            // skips ApplyChanges here, but DeleteEtl03ProdutosBarra_Complete is still called.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                // The Produtos parent and ChangeOperation.Delete are handed to ApplyChanges.
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)entity.Produtos);
            }
            DeleteEtl03ProdutosBarra_Complete(entity);
        }

        partial void DeleteEtl03ProdutosBarra_Complete(Etl03ProdutosBarra entity);

        /// <summary>
        /// Insert operation for Etl03ProdutosBarra, checked against "InsertEtl03ProdutosBarra".
        /// </summary>
        [Etl03ProdutosBarraInsertCustomAuthorizationAuto]
        [Etl03ProdutosBarraInsertCustomAuthorization]
        [Insert]
        public void InsertEtl03ProdutosBarra(Etl03ProdutosBarra entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertEtl03ProdutosBarra"))
                {
                    Etl03ProdutosBarraInsertCustomAuthorizationAutoAttribute proxiedValidation = new Etl03ProdutosBarraInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // An insert under a Produtos that is being deleted in this ChangeSet is skipped.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)entity.Produtos);
            }
            InsertEtl03ProdutosBarra_Complete(entity);
        }

        partial void InsertEtl03ProdutosBarra_Complete(Etl03ProdutosBarra entity);

        /// <summary>
        /// Update operation for Etl03ProdutosBarra, registered by [Update].
        /// </summary>
        [Etl03ProdutosBarraUpdateCustomAuthorizationAuto]
        [Etl03ProdutosBarraUpdateCustomAuthorization]
        [Update]
        public void UpdateEtl03ProdutosBarra(Etl03ProdutosBarra entity)
        {
            #region Verificação de segurança
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateEtl03ProdutosBarra"))
                {
                    Etl03ProdutosBarraUpdateCustomAuthorizationAutoAttribute proxiedValidation = new Etl03ProdutosBarraUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = proxiedValidation.Authorize(this);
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
            #endregion
            // Same parent rule: the update is applied unless Produtos is marked for Delete.
            if ((entity.Produtos.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.Produtos) != ChangeOperation.Delete))
            {
                entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)entity.Produtos);
            }
            UpdateEtl03ProdutosBarra_Complete(entity);
        }

        /// <summary>
        /// This is the last _Complete hook in this file, and like the others it does nothing unless
        /// it is implemented elsewhere.
        /// </summary>
        partial void UpdateEtl03ProdutosBarra_Complete(Etl03ProdutosBarra entity);

        #region Static Axis
        /// <summary>
        /// Partial hook that takes an EntitySearch. Nothing in this file calls it or gives it a
        /// body, so it has an effect only if another part of the class implements it and calls it.
        /// </summary>
        partial void SearchParametersProdutosDomainClass(EntitySearch search);
        /// <summary>
        /// Partial hook that takes an EntitySearchExpression, paired with the hook above. It has no
        /// body and no caller in this file.
        /// </summary>
        partial void SearchParametersProdutosDomainProperty(EntitySearchExpression search);

        #endregion
    }
}
