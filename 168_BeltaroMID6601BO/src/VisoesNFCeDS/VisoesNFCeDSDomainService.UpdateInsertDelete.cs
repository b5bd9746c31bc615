/*
 * Gates insert, update and delete operations for a set of entity types on a domain service. Each
 * method carries a CustomAuthorization attribute and a CustomAuthorizationAuto attribute, and its
 * body can also run the Auto attribute directly. Every body first reads the instance's IsSecure
 * flag. While that flag is false and the service context does not name this exact operation, the
 * method authorizes the service through a new Auto attribute, throws a DomainException carrying
 * the result's error message on any result other than Allowed, and otherwise sets IsSecure. All
 * these methods share the flag and none of them clears it, so after one check succeeds the later
 * checks on the same instance do nothing.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Web.Configuration;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.MID6601.BO;
    using Beltaro.Data;
public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
{
    /// <summary>
    /// Authorization gate for deleting a MidCadastroCertificado. Every later method in the class
    /// repeats these steps with its own attribute type and operation-name literal, so a change to
    /// the pattern has to be made in each copy.
    /// </summary>
    [Delete]
    [MidCadastroCertificadoDeleteCustomAuthorization()]
    [MidCadastroCertificadoDeleteCustomAuthorizationAuto()]
    public void DeleteMidCadastroCertificado(MidCadastroCertificado entity)
    {
        // IsSecure is instance state shared with every other operation in this class. Once any of
        // them has passed its explicit check, this test is false and the method returns without
        // authorizing again.
        if (!this.IsSecure)
        {
            // The || chain is evaluated left to right and stops at the first true term.
            // ServiceContext.Operation is read only once ServiceContext is known to be non-null,
            // and Name only once Operation is. The explicit check runs when any piece of the
            // context is missing or a different operation is running. For example, with
            // Operation.Name "DeleteMidServico" the names differ and the check runs. With
            // "DeleteMidCadastroCertificado" the body leaves authorization to the attributes
            // declared on the method.
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidCadastroCertificado")))))
            {
                // A new attribute instance is built for each check and is given the service
                // itself, so the decision can draw only on this service's state, not on the entity
                // passed in.
                var authorization = new MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed counts as a denial.
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Throwing here ends the operation before IsSecure is set. A denied call
                    // therefore leaves the flag false, and the next call on this instance is
                    // checked again.
                    throw new DomainException(authorization.ErrorMessage);
                }
                // The flag is set only after a successful check. From then on, operations on this
                // instance for any entity type skip their own explicit checks.
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidCadastroProduto, gated by the same pattern. The literal compared below must
    /// match the method name exactly, because != on strings is an ordinal, case-sensitive
    /// comparison. If the method is renamed but the literal is not, the explicit check also runs
    /// when the context names this operation.
    /// </summary>
    [Update()]
    [MidCadastroProdutoUpdateCustomAuthorization()]
    [MidCadastroProdutoUpdateCustomAuthorizationAuto()]
    public void UpdateMidCadastroProduto(MidCadastroProduto entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidCadastroProduto")))))
            {
                // Only the Auto attribute is built here. The CustomAuthorization attribute
                // declared on the method is never evaluated by the body.
                var authorization = new MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidCadastroProduto. Insert, update and delete of the same entity type each
    /// construct their own Auto attribute class, so each kind of operation is decided separately in
    /// the body.
    /// </summary>
    [Insert()]
    [MidCadastroProdutoInsertCustomAuthorization()]
    [MidCadastroProdutoInsertCustomAuthorizationAuto()]
    public void InsertMidCadastroProduto(MidCadastroProduto entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidCadastroProduto")))))
            {
                var authorization = new MidCadastroProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                // A successful insert check also clears the way for a following update or delete
                // on this instance, because all of them test the same flag.
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidCadastroProduto. AuthorizationContext is tested first, so when it is null the
    /// check runs whatever the operation name is.
    /// </summary>
    [Delete()]
    [MidCadastroProdutoDeleteCustomAuthorization()]
    [MidCadastroProdutoDeleteCustomAuthorizationAuto()]
    public void DeleteMidCadastroProduto(MidCadastroProduto entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidCadastroProduto")))))
            {
                var authorization = new MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                // IsSecure may already be true from an earlier insert or update. In that case a
                // delete on the same instance passes without this delete attribute being evaluated
                // in the body.
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidServico. The body returns normally in two cases: IsSecure is already true, or
    /// the service context names "UpdateMidServico". The attribute is consulted only on the
    /// remaining path.
    /// </summary>
    [Update()]
    [MidServicoUpdateCustomAuthorization()]
    [MidServicoUpdateCustomAuthorizationAuto()]
    public void UpdateMidServico(MidServico entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidServico")))))
            {
                var authorization = new MidServicoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                // The method returns void, so a caller learns of success only by the absence of a
                // DomainException.
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidServico. The DomainException thrown below carries the result's ErrorMessage
    /// unchanged, so the text a caller sees is whatever the InsertAuto attribute put in its result.
    /// </summary>
    [Insert()]
    [MidServicoInsertCustomAuthorization()]
    [MidServicoInsertCustomAuthorizationAuto()]
    public void InsertMidServico(MidServico entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidServico")))))
            {
                // The attribute is constructed with no arguments. Everything it decides on has to
                // come from the service passed to Authorize.
                var authorization = new MidServicoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidServico. Worked trace: IsSecure is false, both contexts are non-null, and
    /// Operation.Name is "UpdateMidServico". The names differ, so the DeleteAuto attribute
    /// authorizes the service. If it returns Allowed, IsSecure becomes true and every later call on
    /// this instance skips its check.
    /// </summary>
    [Delete()]
    [MidServicoDeleteCustomAuthorization()]
    [MidServicoDeleteCustomAuthorizationAuto()]
    public void DeleteMidServico(MidServico entity)
    {
        if (!this.IsSecure)
        {
            // When ServiceContext is non-null but its Operation is null, the third term is true
            // and the check runs, so a context without an operation counts as a foreign caller.
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidServico")))))
            {
                var authorization = new MidServicoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidNotaLoteMovEmailNFCe. Its literal differs by one letter from the NFe variant
    /// further down ("NFCe" against "NFe"). Each method must keep its own spelling, or the name
    /// comparison will not match its own operation.
    /// </summary>
    [Update()]
    [MidNotaLoteMovEmailNFCeUpdateCustomAuthorization()]
    [MidNotaLoteMovEmailNFCeUpdateCustomAuthorizationAuto()]
    public void UpdateMidNotaLoteMovEmailNFCe(MidNotaLoteMovEmailNFCe entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidNotaLoteMovEmailNFCe")))))
            {
                var authorization = new MidNotaLoteMovEmailNFCeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                // The flag is set on the instance, not per entity. Later updates of other
                // MidNotaLoteMovEmailNFCe entities handled by the same service instance also skip
                // the explicit check.
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidNotaLoteMovEmailNFCe. The check depends only on the operation name and the
    /// service state, so every entity inserted through this method is judged the same way.
    /// </summary>
    [Insert()]
    [MidNotaLoteMovEmailNFCeInsertCustomAuthorization()]
    [MidNotaLoteMovEmailNFCeInsertCustomAuthorizationAuto()]
    public void InsertMidNotaLoteMovEmailNFCe(MidNotaLoteMovEmailNFCe entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidNotaLoteMovEmailNFCe")))))
            {
                // The InsertAuto attribute here is a different class from the Update and Delete
                // ones beside it. Changing the rule for inserts means changing that class, not
                // this body.
                var authorization = new MidNotaLoteMovEmailNFCeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidNotaLoteMovEmailNFCe. The same three outcomes apply: skip when the flag is
    /// already set, skip when the context names this delete, otherwise authorize and either throw
    /// or set the flag.
    /// </summary>
    [Delete()]
    [MidNotaLoteMovEmailNFCeDeleteCustomAuthorization()]
    [MidNotaLoteMovEmailNFCeDeleteCustomAuthorizationAuto()]
    public void DeleteMidNotaLoteMovEmailNFCe(MidNotaLoteMovEmailNFCe entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidNotaLoteMovEmailNFCe")))))
            {
                var authorization = new MidNotaLoteMovEmailNFCeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidCadastroForEmail. As everywhere in this class, the literal compared to
    /// Operation.Name is the method's own name.
    /// </summary>
    [Update()]
    [MidCadastroForEmailUpdateCustomAuthorization()]
    [MidCadastroForEmailUpdateCustomAuthorizationAuto()]
    public void UpdateMidCadastroForEmail(MidCadastroForEmail entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidCadastroForEmail")))))
            {
                // This body builds the UpdateAuto attribute, and the method also carries the
                // matching CustomAuthorization attribute.
                var authorization = new MidCadastroForEmailUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidCadastroForEmail. A denial thrown here stops this operation only; the flag
    /// keeps whatever value it had before the call.
    /// </summary>
    [Insert()]
    [MidCadastroForEmailInsertCustomAuthorization()]
    [MidCadastroForEmailInsertCustomAuthorizationAuto()]
    public void InsertMidCadastroForEmail(MidCadastroForEmail entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidCadastroForEmail")))))
            {
                var authorization = new MidCadastroForEmailInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidCadastroForEmail. With AuthorizationContext non-null, ServiceContext non-null
    /// and Operation.Name "DeleteMidCadastroForEmail", the whole condition is false, so nothing in
    /// the body runs.
    /// </summary>
    [Delete()]
    [MidCadastroForEmailDeleteCustomAuthorization()]
    [MidCadastroForEmailDeleteCustomAuthorizationAuto()]
    public void DeleteMidCadastroForEmail(MidCadastroForEmail entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidCadastroForEmail")))))
            {
                var authorization = new MidCadastroForEmailDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidServidorIIS. The explicit path is taken when the method runs under a context
    /// that names some other operation or lacks one.
    /// </summary>
    [Update()]
    [MidServidorIISUpdateCustomAuthorization()]
    [MidServidorIISUpdateCustomAuthorizationAuto()]
    public void UpdateMidServidorIIS(MidServidorIIS entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidServidorIIS")))))
            {
                // The attribute instance is discarded after this call. No authorization result is
                // cached apart from the IsSecure flag set below.
                var authorization = new MidServidorIISUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidServidorIIS. If this check succeeds first, a later Update or Delete of
    /// MidServidorIIS on this instance does not evaluate its own Auto attribute in the body.
    /// </summary>
    [Insert()]
    [MidServidorIISInsertCustomAuthorization()]
    [MidServidorIISInsertCustomAuthorizationAuto()]
    public void InsertMidServidorIIS(MidServidorIIS entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidServidorIIS")))))
            {
                var authorization = new MidServidorIISInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidServidorIIS. The condition's terms are tested in a fixed order:
    /// AuthorizationContext, then ServiceContext, then Operation, then the name.
    /// </summary>
    [Delete()]
    [MidServidorIISDeleteCustomAuthorization()]
    [MidServidorIISDeleteCustomAuthorizationAuto()]
    public void DeleteMidServidorIIS(MidServidorIIS entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidServidorIIS")))))
            {
                var authorization = new MidServidorIISDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidNotaNFCeLoteMovEmailSelection. The literal has to match this method name
    /// exactly, including the "NFCe" spelling that sets it apart from the NFe selection methods at
    /// the end of the class.
    /// </summary>
    [Update()]
    [MidNotaNFCeLoteMovEmailSelectionUpdateCustomAuthorization()]
    [MidNotaNFCeLoteMovEmailSelectionUpdateCustomAuthorizationAuto()]
    public void UpdateMidNotaNFCeLoteMovEmailSelection(MidNotaNFCeLoteMovEmailSelection entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidNotaNFCeLoteMovEmailSelection")))))
            {
                var authorization = new MidNotaNFCeLoteMovEmailSelectionUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                // After this point the instance is marked secure for all later operations, not
                // just for selection updates.
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidNotaNFCeLoteMovEmailSelection. The gate follows the same sequence as every
    /// other method here, with the InsertAuto attribute of this type.
    /// </summary>
    [Insert()]
    [MidNotaNFCeLoteMovEmailSelectionInsertCustomAuthorization()]
    [MidNotaNFCeLoteMovEmailSelectionInsertCustomAuthorizationAuto()]
    public void InsertMidNotaNFCeLoteMovEmailSelection(MidNotaNFCeLoteMovEmailSelection entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidNotaNFCeLoteMovEmailSelection")))))
            {
                var authorization = new MidNotaNFCeLoteMovEmailSelectionInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidNotaNFCeLoteMovEmailSelection. A null ServiceContext makes the second term
    /// true, so the DeleteAuto attribute is consulted.
    /// </summary>
    [Delete()]
    [MidNotaNFCeLoteMovEmailSelectionDeleteCustomAuthorization()]
    [MidNotaNFCeLoteMovEmailSelectionDeleteCustomAuthorizationAuto()]
    public void DeleteMidNotaNFCeLoteMovEmailSelection(MidNotaNFCeLoteMovEmailSelection entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidNotaNFCeLoteMovEmailSelection")))))
            {
                var authorization = new MidNotaNFCeLoteMovEmailSelectionDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidNotaLoteToLog. The explicit check compares the running operation to
    /// "UpdateMidNotaLoteToLog" and falls back to the UpdateAuto attribute when the two differ.
    /// </summary>
    [Update()]
    [MidNotaLoteToLogUpdateCustomAuthorization()]
    [MidNotaLoteToLogUpdateCustomAuthorizationAuto()]
    public void UpdateMidNotaLoteToLog(MidNotaLoteToLog entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidNotaLoteToLog")))))
            {
                var authorization = new MidNotaLoteToLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidNotaLoteToLog. When the explicit check runs and its result is not Allowed,
    /// the DomainException raised here stops the insert operation at this point.
    /// </summary>
    [Insert()]
    [MidNotaLoteToLogInsertCustomAuthorization()]
    [MidNotaLoteToLogInsertCustomAuthorizationAuto()]
    public void InsertMidNotaLoteToLog(MidNotaLoteToLog entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidNotaLoteToLog")))))
            {
                var authorization = new MidNotaLoteToLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidNotaLoteToLog. IsSecure is tested before any context property is read, so a
    /// secured instance skips even the null checks.
    /// </summary>
    [Delete()]
    [MidNotaLoteToLogDeleteCustomAuthorization()]
    [MidNotaLoteToLogDeleteCustomAuthorizationAuto()]
    public void DeleteMidNotaLoteToLog(MidNotaLoteToLog entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidNotaLoteToLog")))))
            {
                var authorization = new MidNotaLoteToLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidNotaLoteDelete. The doubled "Delete" in the names below (for example
    /// DeleteDelete) is the type name combined with the operation name and must be kept as written
    /// in the literals.
    /// </summary>
    [Update()]
    [MidNotaLoteDeleteUpdateCustomAuthorization()]
    [MidNotaLoteDeleteUpdateCustomAuthorizationAuto()]
    public void UpdateMidNotaLoteDelete(MidNotaLoteDelete entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidNotaLoteDelete")))))
            {
                var authorization = new MidNotaLoteDeleteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidNotaLoteDelete. It follows the same flag-then-context gate, using this type's
    /// InsertAuto attribute.
    /// </summary>
    [Insert()]
    [MidNotaLoteDeleteInsertCustomAuthorization()]
    [MidNotaLoteDeleteInsertCustomAuthorizationAuto()]
    public void InsertMidNotaLoteDelete(MidNotaLoteDelete entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidNotaLoteDelete")))))
            {
                var authorization = new MidNotaLoteDeleteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidNotaLoteDelete. Its literal is "DeleteMidNotaLoteDelete", so only that exact
    /// operation name lets the body skip the explicit check.
    /// </summary>
    [Delete()]
    [MidNotaLoteDeleteDeleteCustomAuthorization()]
    [MidNotaLoteDeleteDeleteCustomAuthorizationAuto()]
    public void DeleteMidNotaLoteDelete(MidNotaLoteDelete entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidNotaLoteDelete")))))
            {
                var authorization = new MidNotaLoteDeleteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidNotaLoteMovEmailNFe. This is the NFe counterpart of the NFCe methods above,
    /// with separate attribute classes and a separate literal.
    /// </summary>
    [Update()]
    [MidNotaLoteMovEmailNFeUpdateCustomAuthorization()]
    [MidNotaLoteMovEmailNFeUpdateCustomAuthorizationAuto()]
    public void UpdateMidNotaLoteMovEmailNFe(MidNotaLoteMovEmailNFe entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidNotaLoteMovEmailNFe")))))
            {
                var authorization = new MidNotaLoteMovEmailNFeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidNotaLoteMovEmailNFe. A successful check sets the shared flag, and that also
    /// opens the NFCe and other operations on this instance.
    /// </summary>
    [Insert()]
    [MidNotaLoteMovEmailNFeInsertCustomAuthorization()]
    [MidNotaLoteMovEmailNFeInsertCustomAuthorizationAuto()]
    public void InsertMidNotaLoteMovEmailNFe(MidNotaLoteMovEmailNFe entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidNotaLoteMovEmailNFe")))))
            {
                var authorization = new MidNotaLoteMovEmailNFeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidNotaLoteMovEmailNFe. Worked trace: IsSecure is false and AuthorizationContext
    /// is null, so the condition is true at its first term. The DeleteAuto attribute then decides,
    /// and a denial throws before the flag changes.
    /// </summary>
    [Delete()]
    [MidNotaLoteMovEmailNFeDeleteCustomAuthorization()]
    [MidNotaLoteMovEmailNFeDeleteCustomAuthorizationAuto()]
    public void DeleteMidNotaLoteMovEmailNFe(MidNotaLoteMovEmailNFe entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidNotaLoteMovEmailNFe")))))
            {
                var authorization = new MidNotaLoteMovEmailNFeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Update of a MidNotaNFeLoteMovEmailSelection. The literal must stay
    /// "UpdateMidNotaNFeLoteMovEmailSelection", distinct from the NFCe selection update above.
    /// </summary>
    [Update()]
    [MidNotaNFeLoteMovEmailSelectionUpdateCustomAuthorization()]
    [MidNotaNFeLoteMovEmailSelectionUpdateCustomAuthorizationAuto()]
    public void UpdateMidNotaNFeLoteMovEmailSelection(MidNotaNFeLoteMovEmailSelection entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateMidNotaNFeLoteMovEmailSelection")))))
            {
                var authorization = new MidNotaNFeLoteMovEmailSelectionUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Insert of a MidNotaNFeLoteMovEmailSelection. It repeats the common gate with this type's
    /// InsertAuto attribute.
    /// </summary>
    [Insert()]
    [MidNotaNFeLoteMovEmailSelectionInsertCustomAuthorization()]
    [MidNotaNFeLoteMovEmailSelectionInsertCustomAuthorizationAuto()]
    public void InsertMidNotaNFeLoteMovEmailSelection(MidNotaNFeLoteMovEmailSelection entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertMidNotaNFeLoteMovEmailSelection")))))
            {
                var authorization = new MidNotaNFeLoteMovEmailSelectionInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }
    }
    /// <summary>
    /// Delete of a MidNotaNFeLoteMovEmailSelection, the last copy of the pattern. Any new operation
    /// added to the class needs the same steps, its own Auto attribute and a literal equal to its
    /// method name to behave like the others.
    /// </summary>
    [Delete()]
    [MidNotaNFeLoteMovEmailSelectionDeleteCustomAuthorization()]
    [MidNotaNFeLoteMovEmailSelectionDeleteCustomAuthorizationAuto()]
    public void DeleteMidNotaNFeLoteMovEmailSelection(MidNotaNFeLoteMovEmailSelection entity)
    {
        if (!this.IsSecure)
        {
            if (((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteMidNotaNFeLoteMovEmailSelection")))))
            {
                var authorization = new MidNotaNFeLoteMovEmailSelectionDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                // As in every method above, the flag stays set for the life of this service
                // instance, because no code here resets it.
                this.IsSecure = true;
            }
        }
    }
}
}
