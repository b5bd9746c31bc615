/*
 * Guards and applies insert, update and delete operations for several entity types of a domain
 * service. Most methods first run an inline authorization step and then pass the entity to
 * ApplyChanges on the shared ObjectContext with the matching ChangeOperation. The inline step runs
 * only while IsSecure is false and the current service operation is missing or not the method
 * itself. It creates the method's Auto attribute and calls Authorize with this service, then
 * throws a DomainException on any result other than Allowed. On success it sets IsSecure, so every
 * later write method on the same instance skips its check. Two static predicates at the end test
 * search descriptors against fixed names.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Deletes a Compras entity; Compras has no insert or update counterpart among these
        /// methods. Of the two custom attributes, the body constructs and calls only the Auto one.
        /// The other only decorates the method and is never created by this body.
        /// </summary>
        [ComprasDeleteCustomAuthorization()]
        [ComprasDeleteCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteCompras(Compras entity)
        {
            // IsSecure is shared by every write method below. Once any of them has passed its
            // check, this whole block is bypassed, so a later DeleteCompras on the same service
            // object runs no authorization of its own.
            if (!this.IsSecure)
            {
                // The check is skipped only when AuthorizationContext, ServiceContext and
                // Operation are all present and the operation name is exactly DeleteCompras.
                // Example: with Operation.Name equal to UpdateCondEntPgtos the names differ and
                // the check runs. With AuthorizationContext null it runs whatever the name is. The
                // != test is ordinal and case-sensitive, so deletecompras would not count as a
                // match.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteCompras")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denial throws before IsSecure is touched and before ApplyChanges is
                    // reached. A rejected delete therefore leaves both the flag and the
                    // ObjectContext as they were.
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // The exception carries the attribute's ErrorMessage to the caller and
                        // ends the method.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // The flag is set only on success, so a denied call never unlocks later
                        // calls. A successful one unlocks every write method on this instance, not
                        // just Compras deletes.
                        this.IsSecure = true;
                    }
                }
            }
            // Reached after a passed check, after a bypass through IsSecure, or directly when the
            // current operation is DeleteCompras itself. The entity is applied to ObjectContext as
            // a Delete, and both null arguments are passed through as they are.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a CondEntPgtos. Example trace: IsSecure is false, AuthorizationContext is set
        /// and Operation.Name is UpdateCondEntPgtos. The whole condition is false, so the block is
        /// skipped, IsSecure stays false and ApplyChanges runs at once.
        /// </summary>
        [CondEntPgtosUpdateCustomAuthorization()]
        [CondEntPgtosUpdateCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateCondEntPgtos(CondEntPgtos entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateCondEntPgtos")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new CondEntPgtosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Authorize receives the service, not the entity, so the decision can depend
                    // only on what the attribute reads from this service.
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // ChangeOperation.Update selects how ApplyChanges treats the entity. Changing it would
            // alter the write performed while the authorization stays keyed to the update
            // attribute.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a CondEntPgtos in the same order: IsSecure guard, operation-name guard, then
        /// ApplyChanges. Example: if this is called while Operation.Name is UpdateCondEntPgtos, the
        /// names differ, so the insert attribute is consulted even though an update is the current
        /// operation.
        /// </summary>
        [CondEntPgtosInsertCustomAuthorization()]
        [CondEntPgtosInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertCondEntPgtos(CondEntPgtos entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertCondEntPgtos")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new CondEntPgtosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Differs from the update only in this ChangeOperation value and in which Auto
            // attribute is consulted above.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a CondEntPgtos. Here the framework Delete attribute is listed first. Attribute
        /// order on a member has no effect on behavior, so the varying orders across these methods
        /// need not be kept.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [CondEntPgtosDeleteCustomAuthorization()]
        [CondEntPgtosDeleteCustomAuthorizationAuto()]
        public void DeleteCondEntPgtos(CondEntPgtos entity)
        {
            if (!this.IsSecure)
            {
                // Example: AuthorizationContext is present but ServiceContext is null. The second
                // test is true, the || short-circuit stops before ServiceContext.Operation would
                // be read, and the check runs.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteCondEntPgtos")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new CondEntPgtosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Runs as a Delete whether the check ran, passed, or was bypassed.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a LojasVarejo. Each of the three LojasVarejo methods consults its own Auto
        /// attribute. Passing the update check grants nothing for insert or delete, except through
        /// the shared IsSecure flag.
        /// </summary>
        [LojasVarejoUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [LojasVarejoUpdateCustomAuthorizationAuto()]
        public void UpdateLojasVarejo(LojasVarejo entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateLojasVarejo")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new LojasVarejoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Example: UpdateLojasVarejo passes with IsSecure false and sets it true.
                        // A following DeleteLojasVarejo on the same instance then goes straight to
                        // ApplyChanges, and its delete attribute is never consulted.
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a LojasVarejo. The check runs only if IsSecure is false and the operation
        /// context is missing or names an operation other than InsertLojasVarejo.
        /// </summary>
        [LojasVarejoInsertCustomAuthorization()]
        [LojasVarejoInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertLojasVarejo(LojasVarejo entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertLojasVarejo")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new LojasVarejoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // Throwing leaves IsSecure false, so a retry on the same instance runs the
                        // check again from scratch.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Reached only if the check passed or was not needed, so a denied insert never touches
            // ObjectContext.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a LojasVarejo. Its denial and success paths match the insert; only the Auto
        /// attribute type, the name literal and ChangeOperation.Delete differ.
        /// </summary>
        [LojasVarejoDeleteCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LojasVarejoDeleteCustomAuthorization()]
        public void DeleteLojasVarejo(LojasVarejo entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteLojasVarejo")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new LojasVarejoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // IsSecure may have been set earlier on this instance by a method for an unrelated
            // entity type, in which case no LojasVarejo check ran before this line.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a CadastroCliFor. When the service context names this very operation and an
        /// authorization context exists, no inline check is made and IsSecure is not set. Later
        /// methods on the instance therefore still run their own checks.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [CadastroCliForUpdateCustomAuthorization()]
        [CadastroCliForUpdateCustomAuthorizationAuto()]
        public void UpdateCadastroCliFor(CadastroCliFor entity)
        {
            if (!this.IsSecure)
            {
                // Each operand is read only if the ones before it are false. Operation.Name is
                // read only once ServiceContext and Operation are both non-null, which keeps this
                // chain free of null dereferences.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateCadastroCliFor")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new CadastroCliForUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // The entity goes to ObjectContext as an Update, with the same null arguments as every
            // other ApplyChanges call here.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a CadastroCliFor. Example: AuthorizationContext is null and the service context
        /// names InsertCadastroCliFor. The first test is already true, so the check runs even
        /// though the name would match.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [CadastroCliForInsertCustomAuthorizationAuto()]
        [CadastroCliForInsertCustomAuthorization()]
        public void InsertCadastroCliFor(CadastroCliFor entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertCadastroCliFor")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new CadastroCliForInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // The result is never inspected beyond this comparison, so any non-Allowed
                        // outcome turns into this exception.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // A new CadastroCliFor is applied with ChangeOperation.Insert only after the guarded
            // step has finished without throwing.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a CadastroCliFor after the same guarded check, using the delete-specific Auto
        /// attribute rather than the insert or update ones.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [CadastroCliForDeleteCustomAuthorizationAuto()]
        [CadastroCliForDeleteCustomAuthorization()]
        public void DeleteCadastroCliFor(CadastroCliFor entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteCadastroCliFor")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new CadastroCliForDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // result.ErrorMessage is passed into the exception unchanged, so the
                        // caller sees whatever text the attribute supplied.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a ComprasStatus. The Auto attribute is created fresh on each checked call, so
        /// nothing carries over between calls except the IsSecure flag.
        /// </summary>
        [ComprasStatusUpdateCustomAuthorization()]
        [ComprasStatusUpdateCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateComprasStatus(ComprasStatus entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateComprasStatus")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasStatusUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // Nothing is applied to ObjectContext when this throws.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Update, matching the UpdateAttribute on this method.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a ComprasStatus. The check comes before ApplyChanges; reversing the two would
        /// apply the entity to ObjectContext before a denial could stop it.
        /// </summary>
        [ComprasStatusInsertCustomAuthorization()]
        [ComprasStatusInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertComprasStatus(ComprasStatus entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertComprasStatus")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasStatusInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Insert, matching the InsertAttribute on this method.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a ComprasStatus. Example: with Operation.Name equal to DeleteComprasProduto, the
        /// string differs from DeleteComprasStatus, so the delete check for ComprasStatus runs.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [ComprasStatusDeleteCustomAuthorization()]
        [ComprasStatusDeleteCustomAuthorizationAuto()]
        public void DeleteComprasStatus(ComprasStatus entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteComprasStatus")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasStatusDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // After this, ComprasProduto, CondEntPgtos and all other methods on the
                        // instance skip their checks too.
                        this.IsSecure = true;
                    }
                }
            }
            // The entity is applied as a Delete.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a ComprasProduto. The check uses the ComprasProduto update attribute; the status
        /// and cancellation entities have separate attributes and separate methods.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [ComprasProdutoUpdateCustomAuthorizationAuto()]
        [ComprasProdutoUpdateCustomAuthorization()]
        public void UpdateComprasProduto(ComprasProduto entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateComprasProduto")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Denial means any result other than Allowed, and it always ends in the
                    // exception below.
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Reached with the entity unchanged by the check, since Authorize never receives it.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a ComprasProduto. Example: with IsSecure already true from an earlier
        /// ComprasStatus call, neither condition is evaluated and the method goes straight to
        /// ApplyChanges.
        /// </summary>
        [ComprasProdutoInsertCustomAuthorization()]
        [ComprasProdutoInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertComprasProduto(ComprasProduto entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertComprasProduto")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Insert is applied only after the guard block has completed.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a ComprasProduto through the delete-specific Auto attribute. The flow is
        /// otherwise identical to the insert and update above.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [ComprasProdutoDeleteCustomAuthorizationAuto()]
        [ComprasProdutoDeleteCustomAuthorization()]
        public void DeleteComprasProduto(ComprasProduto entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteComprasProduto")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // The entity is applied as a Delete.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a ComprasProdCancelada. As elsewhere, passing here sets IsSecure for the whole
        /// instance, so later inserts and deletes of any entity skip their checks.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [ComprasProdCanceladaUpdateCustomAuthorization()]
        [ComprasProdCanceladaUpdateCustomAuthorizationAuto()]
        public void UpdateComprasProdCancelada(ComprasProdCancelada entity)
        {
            if (!this.IsSecure)
            {
                // The check is skipped only for a direct UpdateComprasProdCancelada operation that
                // has an authorization context.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateComprasProdCancelada")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasProdCanceladaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Update.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a ComprasProdCancelada. A denial throws a DomainException with the attribute's
        /// message; success sets IsSecure before the insert is applied.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [ComprasProdCanceladaInsertCustomAuthorization()]
        [ComprasProdCanceladaInsertCustomAuthorizationAuto()]
        public void InsertComprasProdCancelada(ComprasProdCancelada entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertComprasProdCancelada")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasProdCanceladaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Insert.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a ComprasProdCancelada with the same guard and the delete-specific attribute.
        /// </summary>
        [ComprasProdCanceladaDeleteCustomAuthorization()]
        [ComprasProdCanceladaDeleteCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteComprasProdCancelada(ComprasProdCancelada entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteComprasProdCancelada")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ComprasProdCanceladaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Delete.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Runs the guarded authorization step for a wLojaCompra update. On denial it throws a
        /// DomainException; on success it sets IsSecure for this instance.
        /// </summary>
        [wLojaCompraUpdateCustomAuthorization()]
        [wLojaCompraUpdateCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdatewLojaCompra(wLojaCompra entity)
        {
            if (!this.IsSecure)
            {
                // Example: if the current operation is InsertwLojaCompra, the name differs, so the
                // update attribute is consulted.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdatewLojaCompra")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new wLojaCompraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs the guarded authorization step for a wLojaCompra insert, with the same
        /// throw-or-set-flag outcome as the update.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [wLojaCompraInsertCustomAuthorizationAuto()]
        [wLojaCompraInsertCustomAuthorization()]
        public void InsertwLojaCompra(wLojaCompra entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertwLojaCompra")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new wLojaCompraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // Throwing here leaves IsSecure false for the instance.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs the guarded authorization step for a wLojaCompra delete through its own delete Auto
        /// attribute.
        /// </summary>
        [wLojaCompraDeleteCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [wLojaCompraDeleteCustomAuthorization()]
        public void DeletewLojaCompra(wLojaCompra entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeletewLojaCompra")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new wLojaCompraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // A pass here also lets every later write method on this instance skip its
                        // check.
                        this.IsSecure = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs the guarded authorization step for a wLojaCompraProduto update. It is decided by
        /// the wLojaCompraProduto attribute, not the wLojaCompra one.
        /// </summary>
        [wLojaCompraProdutoUpdateCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [wLojaCompraProdutoUpdateCustomAuthorization()]
        public void UpdatewLojaCompraProduto(wLojaCompraProduto entity)
        {
            if (!this.IsSecure)
            {
                // The literal matches this method's own name, so a direct UpdatewLojaCompraProduto
                // operation with an authorization context skips the check.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdatewLojaCompraProduto")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new wLojaCompraProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs the guarded authorization step for a wLojaCompraProduto insert.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [wLojaCompraProdutoInsertCustomAuthorizationAuto()]
        [wLojaCompraProdutoInsertCustomAuthorization()]
        public void InsertwLojaCompraProduto(wLojaCompraProduto entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertwLojaCompraProduto")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new wLojaCompraProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Success sets the shared flag and leaves the method.
                        this.IsSecure = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs the guarded authorization step for a wLojaCompraProduto delete.
        /// </summary>
        [wLojaCompraProdutoDeleteCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [wLojaCompraProdutoDeleteCustomAuthorization()]
        public void DeletewLojaCompraProduto(wLojaCompraProduto entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeletewLojaCompraProduto")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new wLojaCompraProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // The exception message comes from the delete attribute's result.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Updates a FiliaisCompras. Example: the service context is null, so the check runs, and
        /// on Allowed IsSecure is set before ApplyChanges.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [FiliaisComprasUpdateCustomAuthorizationAuto()]
        [FiliaisComprasUpdateCustomAuthorization()]
        public void UpdateFiliaisCompras(FiliaisCompras entity)
        {
            if (!this.IsSecure)
            {
                // The check runs when any context piece is missing or the current operation is not
                // UpdateFiliaisCompras.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateFiliaisCompras")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new FiliaisComprasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Update.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a FiliaisCompras after its insert-specific check, or directly if IsSecure is
        /// already true.
        /// </summary>
        [FiliaisComprasInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [FiliaisComprasInsertCustomAuthorization()]
        public void InsertFiliaisCompras(FiliaisCompras entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertFiliaisCompras")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new FiliaisComprasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Insert.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a FiliaisCompras after the delete-specific check.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [FiliaisComprasDeleteCustomAuthorizationAuto()]
        [FiliaisComprasDeleteCustomAuthorization()]
        public void DeleteFiliaisCompras(FiliaisCompras entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteFiliaisCompras")))))
                {
                    // Perform custom authorization if one is applied to the entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new FiliaisComprasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Uses ChangeOperation.Delete.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Returns true when the search's EntityName equals Compras exactly, compared ordinally and
        /// case-sensitively, so compras would not match. A null EntityName yields false, but a null
        /// e throws when its member is read.
        /// </summary>
        private static bool blo(Beltaro.Tools.EntitySearch e) {
            return e.EntityName == "Compras";
        }

        /// <summary>
        /// Returns true only for an expression whose Name is Field and whose Value, as text, equals
        /// one of two fixed strings.
        /// </summary>
        private static bool blp(Beltaro.Tools.EntitySearchExpression e) {
            // Value is read only when Name is Field, because && short-circuits; in that case a
            // null Value throws on ToString. The second literal is compared as plain text, not
            // evaluated. It must match exactly, including the quotes and the spaces around the
            // plus sign. ToString may run twice per call.
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "\'PEDIDO=\' + COMPRAS.PEDIDO");
        }
    }
}
