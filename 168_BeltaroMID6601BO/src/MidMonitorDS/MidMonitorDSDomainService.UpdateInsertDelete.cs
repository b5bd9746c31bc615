/*
 * Server-side insert, update and delete operations for a RIA Services domain service over the
 * MID6601 entity model. There is one trio of operations for each of eight entity types, and every
 * method body is the same authorization gate. While IsSecure is false and the service is not
 * already running an operation with that exact name, a method creates its matching
 * ...CustomAuthorizationAutoAttribute and asks it to authorize this service. Any result other than
 * Allowed raises a DomainException; otherwise IsSecure is set to true. All 24 methods read and
 * write that one IsSecure flag, so once any of them passes the manual check, every later call
 * skips the gate while the flag stays true. Each method compares its own name, written as a string
 * literal, with ServiceContext.Operation.Name, so the literal and the method name must stay
 * identical.
 */
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using System.Transactions.Configuration;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Newtonsoft.Json;
using System.Data.Objects;
using System.Web.UI;
using Beltaro.Resources.Localization;


namespace Beltaro.MID6601.BO.MidMonitorDS {
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        
        #region Métodos
        
        #region Métodos UpdateRejeicoes
        
        /// <summary>
        /// Update operation for Rejeicoes entities. The [Update] attribute lets RIA Services route
        /// modified Rejeicoes from a submitted change set to this method. The two authorization
        /// attributes above it name the rules bound to this operation.
        /// </summary>
        [ RejeicoesUpdateCustomAuthorization]
        [ RejeicoesUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateRejeicoes(Rejeicoes entity)
        {
            // IsSecure is tested first. Once any method in this file has passed the manual check,
            // this whole block is skipped, and with IsSecure true the method returns without doing
            // anything.
            if ((!(IsSecure))) {
                // The && chain runs left to right and stops at the first null, so Operation.Name
                // is read only when AuthorizationContext, ServiceContext and Operation all exist.
                // When all of them hold and the name is exactly "UpdateRejeicoes", the empty
                // branch runs and nothing is checked or set.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateRejeicoes"))))) {
                }
                else {
                    // This branch is reached when a context is null or another operation is
                    // current. A new attribute instance is built on every pass, so no result is
                    // reused between calls.
                    RejeicoesUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new RejeicoesUpdateCustomAuthorizationAutoAttribute();
                    // The domain service itself is passed, so the attribute sees this instance and
                    // its contexts.
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    // The test is by reference against AuthorizationResult.Allowed, so any other
                    // result object counts as a denial, whatever it contains.
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Throwing here leaves IsSecure false, so the next call runs the check
                        // again.
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // Worked trace: IsSecure is false and Operation.Name is "InsertServidores".
                    // The name differs, so the attribute runs; it returns Allowed and IsSecure
                    // becomes true. A following DeleteProduto call then stops at its first test.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertRejeicoes
        
        /// <summary>
        /// Insert operation for new Rejeicoes entities, marked by [Insert] so that added Rejeicoes
        /// in a change set come here. It uses the same gate as UpdateRejeicoes, with its own
        /// attribute pair.
        /// </summary>
        [ RejeicoesInsertCustomAuthorization]
        [ RejeicoesInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertRejeicoes(Rejeicoes entity)
        {
            if ((!(IsSecure))) {
                // The literal "InsertRejeicoes" must match the method name exactly. String == is
                // an ordinal, case-sensitive comparison, so a renamed method would always fall
                // into the manual check.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertRejeicoes"))))) {
                }
                else {
                    RejeicoesInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new RejeicoesInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // A pass here also opens the gate of every other method in this file, because
                    // all of them share this one flag.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteRejeicoes
        
        /// <summary>
        /// Delete operation for Rejeicoes, marked by [Delete]. It returns void, so success is shown
        /// only by the absence of an exception.
        /// </summary>
        [ RejeicoesDeleteCustomAuthorization]
        [ RejeicoesDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteRejeicoes(Rejeicoes entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteRejeicoes"))))) {
                }
                else {
                    // The Delete-specific auto attribute is used here, so removing Rejeicoes is
                    // judged by its own rule, separate from the insert and update rules.
                    RejeicoesDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new RejeicoesDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // The message comes from the denied result, and the DomainException
                        // carries it back to whoever invoked the operation.
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos UpdateServidores
        
        /// <summary>
        /// Update operation for Servidores entities, dispatched by the same [Update] convention as
        /// the Rejeicoes methods.
        /// </summary>
        [ ServidoresUpdateCustomAuthorization]
        [ ServidoresUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateServidores(Servidores entity)
        {
            if ((!(IsSecure))) {
                // Example: ServiceContext is present but Operation is null. The chain fails at its
                // third test, and the manual check below runs without any operation name being
                // compared.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateServidores"))))) {
                }
                else {
                    // The Servidores Update rule is the one applied on this path; the attribute
                    // type is chosen by entity type and action.
                    ServidoresUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new ServidoresUpdateCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertServidores
        
        /// <summary>
        /// Insert operation for Servidores. Its gate differs from UpdateServidores only in the
        /// attribute pair and the operation-name literal.
        /// </summary>
        [ ServidoresInsertCustomAuthorization]
        [ ServidoresInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertServidores(Servidores entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertServidores"))))) {
                }
                else {
                    // If an earlier check threw, IsSecure is still false and this line is reached
                    // again on the next call. A denial is therefore never remembered, and it never
                    // grants access.
                    ServidoresInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new ServidoresInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // This is set only after Allowed has been confirmed. Placing the assignment
                    // above the test would mark the service secure even for denied requests.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteServidores
        
        /// <summary>
        /// Delete operation for Servidores entities, gated by the Servidores Delete attribute pair.
        /// </summary>
        [ ServidoresDeleteCustomAuthorization]
        [ ServidoresDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteServidores(Servidores entity)
        {
            if ((!(IsSecure))) {
                // When AuthorizationContext is null, the first test fails and the check below runs
                // no matter which operation is current.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteServidores"))))) {
                }
                else {
                    ServidoresDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new ServidoresDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Nothing in this method runs before the throw, so a denial leaves no
                        // change made by this method.
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos UpdateStatusProdutoEmissor
        
        /// <summary>
        /// Update operation for StatusProdutoEmissor entities, gated by the StatusProdutoEmissor
        /// Update attribute pair.
        /// </summary>
        [ StatusProdutoEmissorUpdateCustomAuthorization]
        [ StatusProdutoEmissorUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateStatusProdutoEmissor(StatusProdutoEmissor entity)
        {
            // Example: IsSecure is already true from an earlier InsertRejeicoes pass. This test
            // fails and the method ends without reading any context.
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateStatusProdutoEmissor"))))) {
                }
                else {
                    StatusProdutoEmissorUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new StatusProdutoEmissorUpdateCustomAuthorizationAutoAttribute();
                    // Only the service is handed to Authorize; the entity argument is not passed
                    // to the attribute.
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertStatusProdutoEmissor
        
        /// <summary>
        /// Insert operation for StatusProdutoEmissor, reached for added entities of that type in a
        /// change set.
        /// </summary>
        [ StatusProdutoEmissorInsertCustomAuthorization]
        [ StatusProdutoEmissorInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertStatusProdutoEmissor(StatusProdutoEmissor entity)
        {
            if ((!(IsSecure))) {
                // A match on "InsertStatusProdutoEmissor" means the service is running exactly
                // this operation, and in that case the method adds no check of its own.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertStatusProdutoEmissor"))))) {
                }
                else {
                    StatusProdutoEmissorInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new StatusProdutoEmissorInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // After this assignment, every method in this file, including this one, skips
                    // its gate on later calls.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteStatusProdutoEmissor
        
        /// <summary>
        /// Delete operation for StatusProdutoEmissor entities.
        /// </summary>
        [ StatusProdutoEmissorDeleteCustomAuthorization]
        [ StatusProdutoEmissorDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteStatusProdutoEmissor(StatusProdutoEmissor entity)
        {
            if ((!(IsSecure))) {
                // The four conditions must all hold to take the empty branch. If any one fails,
                // control goes to the else branch and the Delete auto attribute decides.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteStatusProdutoEmissor"))))) {
                }
                else {
                    StatusProdutoEmissorDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new StatusProdutoEmissorDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    // A result carrying an error message is never identical to Allowed, so it
                    // always reaches the throw.
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos UpdateProduto
        
        /// <summary>
        /// Update operation for Produto entities, using the Produto Update attribute pair.
        /// </summary>
        [ ProdutoUpdateCustomAuthorization]
        [ ProdutoUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateProduto(Produto entity)
        {
            if ((!(IsSecure))) {
                // Example: the operation running is "UpdateProduto" with both contexts set. The
                // branch is empty, IsSecure keeps its value, and the method returns.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateProduto"))))) {
                }
                else {
                    ProdutoUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new ProdutoUpdateCustomAuthorizationAutoAttribute();
                    // Any exception thrown by Authorize itself escapes before IsSecure is touched.
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertProduto
        
        /// <summary>
        /// Insert operation for new Produto entities.
        /// </summary>
        [ ProdutoInsertCustomAuthorization]
        [ ProdutoInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertProduto(Produto entity)
        {
            if ((!(IsSecure))) {
                // The name test runs only after the null tests succeed, so a missing
                // ServiceContext never causes a NullReferenceException here.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertProduto"))))) {
                }
                else {
                    ProdutoInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new ProdutoInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // This line is reached only when the attribute allowed the call and no
                    // exception was raised on the way.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteProduto
        
        /// <summary>
        /// Delete operation for Produto entities, dispatched by [Delete] for removed Produto.
        /// </summary>
        [ ProdutoDeleteCustomAuthorization]
        [ ProdutoDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteProduto(Produto entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteProduto"))))) {
                }
                else {
                    // The Produto Delete rule applies here, separate from the insert and update
                    // rules for Produto.
                    ProdutoDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new ProdutoDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // The DomainException ends this call; the caller receives the attribute's
                        // message.
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos UpdateUltimaConexaoEmissor
        
        /// <summary>
        /// Update operation for UltimaConexaoEmissor entities.
        /// </summary>
        [ UltimaConexaoEmissorUpdateCustomAuthorization]
        [ UltimaConexaoEmissorUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateUltimaConexaoEmissor(UltimaConexaoEmissor entity)
        {
            if ((!(IsSecure))) {
                // The literal "UpdateUltimaConexaoEmissor" must track the method name. If the two
                // differ, this operation always takes the manual path, even when it is the one
                // being run.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateUltimaConexaoEmissor"))))) {
                }
                else {
                    UltimaConexaoEmissorUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new UltimaConexaoEmissorUpdateCustomAuthorizationAutoAttribute();
                    // Authorize sees the service in whatever state earlier calls left it, since
                    // the same instance is passed each time.
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertUltimaConexaoEmissor
        
        /// <summary>
        /// Insert operation for UltimaConexaoEmissor, gated by its Insert attribute pair.
        /// </summary>
        [ UltimaConexaoEmissorInsertCustomAuthorization]
        [ UltimaConexaoEmissorInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertUltimaConexaoEmissor(UltimaConexaoEmissor entity)
        {
            // The flag check comes before any context access, so calls after a pass cost only this
            // single test.
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertUltimaConexaoEmissor"))))) {
                }
                else {
                    UltimaConexaoEmissorInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new UltimaConexaoEmissorInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // Worked trace: a first call is denied and throws; a second call is allowed
                    // and reaches this line; a third call on any entity type stops at its IsSecure
                    // test.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteUltimaConexaoEmissor
        
        /// <summary>
        /// Delete operation for UltimaConexaoEmissor entities.
        /// </summary>
        [ UltimaConexaoEmissorDeleteCustomAuthorization]
        [ UltimaConexaoEmissorDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteUltimaConexaoEmissor(UltimaConexaoEmissor entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteUltimaConexaoEmissor"))))) {
                }
                else {
                    // This runs only on the else path, so an operation already identified by name
                    // never builds this attribute.
                    UltimaConexaoEmissorDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new UltimaConexaoEmissorDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos UpdateSituacaoClientProduto
        
        /// <summary>
        /// Update operation for SituacaoClientProduto entities.
        /// </summary>
        [ SituacaoClientProdutoUpdateCustomAuthorization]
        [ SituacaoClientProdutoUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateSituacaoClientProduto(SituacaoClientProduto entity)
        {
            if ((!(IsSecure))) {
                // Operation.Name is compared with the method's own name, not with the entity type,
                // so each of the three actions for this type has its own literal.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateSituacaoClientProduto"))))) {
                }
                else {
                    SituacaoClientProdutoUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new SituacaoClientProdutoUpdateCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    // Comparing by identity rather than by field contents means a result that only
                    // looks like Allowed still fails.
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertSituacaoClientProduto
        
        /// <summary>
        /// Insert operation for SituacaoClientProduto, dispatched for added entities of that type.
        /// </summary>
        [ SituacaoClientProdutoInsertCustomAuthorization]
        [ SituacaoClientProdutoInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertSituacaoClientProduto(SituacaoClientProduto entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertSituacaoClientProduto"))))) {
                }
                else {
                    // The Insert-specific attribute is built here, so an insert can be refused
                    // even when an update of the same type would be allowed.
                    SituacaoClientProdutoInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new SituacaoClientProdutoInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // The flag written here is the same one read at the top of every method in
                    // this file.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteSituacaoClientProduto
        
        /// <summary>
        /// Delete operation for SituacaoClientProduto entities.
        /// </summary>
        [ SituacaoClientProdutoDeleteCustomAuthorization]
        [ SituacaoClientProdutoDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteSituacaoClientProduto(SituacaoClientProduto entity)
        {
            if ((!(IsSecure))) {
                // If a context object exists but is set to a different operation, such as
                // "InsertProduto", the else branch runs.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteSituacaoClientProduto"))))) {
                }
                else {
                    SituacaoClientProdutoDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new SituacaoClientProdutoDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Control does not return to the method after this throw, so the
                        // assignment below is skipped.
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos UpdateEmissores
        
        /// <summary>
        /// Update operation for Emissores entities, gated by the Emissores Update attribute pair.
        /// </summary>
        [ EmissoresUpdateCustomAuthorization]
        [ EmissoresUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateEmissores(Emissores entity)
        {
            if ((!(IsSecure))) {
                // Example: AuthorizationContext is set, ServiceContext is null, and IsSecure is
                // false. The second test fails and the attribute check runs.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateEmissores"))))) {
                }
                else {
                    EmissoresUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new EmissoresUpdateCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // From here on, calls to the other Emissores operations skip their own
                    // attribute checks while IsSecure stays true.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertEmissores
        
        /// <summary>
        /// Insert operation for new Emissores entities.
        /// </summary>
        [ EmissoresInsertCustomAuthorization]
        [ EmissoresInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertEmissores(Emissores entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertEmissores"))))) {
                }
                else {
                    EmissoresInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new EmissoresInsertCustomAuthorizationAutoAttribute();
                    // The result is held in a local so that its ErrorMessage can be read for the
                    // exception if the call is denied.
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteEmissores
        
        /// <summary>
        /// Delete operation for Emissores entities, dispatched by [Delete].
        /// </summary>
        [ EmissoresDeleteCustomAuthorization]
        [ EmissoresDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteEmissores(Emissores entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteEmissores"))))) {
                }
                else {
                    EmissoresDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new EmissoresDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // A denied Emissores delete leaves IsSecure false for every method in this
                        // file.
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos UpdateQtdeProdOffDpec
        
        /// <summary>
        /// Update operation for QtdeProdOffDpec entities.
        /// </summary>
        [ QtdeProdOffDpecUpdateCustomAuthorization]
        [ QtdeProdOffDpecUpdateCustomAuthorizationAuto]
        [ Update()]
        public void UpdateQtdeProdOffDpec(QtdeProdOffDpec entity)
        {
            if ((!(IsSecure))) {
                // The empty then-branch exists only to select the else branch when the chain is
                // false; it contains no statements.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateQtdeProdOffDpec"))))) {
                }
                else {
                    QtdeProdOffDpecUpdateCustomAuthorizationAutoAttribute serverAuthorizationReference = new QtdeProdOffDpecUpdateCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    // Any non-Allowed result, including a null one, leads to the throw, and its
                    // message is read from that result.
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos InsertQtdeProdOffDpec
        
        /// <summary>
        /// Insert operation for QtdeProdOffDpec, gated by its Insert attribute pair.
        /// </summary>
        [ QtdeProdOffDpecInsertCustomAuthorization]
        [ QtdeProdOffDpecInsertCustomAuthorizationAuto]
        [ Insert()]
        public void InsertQtdeProdOffDpec(QtdeProdOffDpec entity)
        {
            if ((!(IsSecure))) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertQtdeProdOffDpec"))))) {
                }
                else {
                    // The attribute type is fixed at compile time, one per entity type and action,
                    // so no lookup by name takes place.
                    QtdeProdOffDpecInsertCustomAuthorizationAutoAttribute serverAuthorizationReference = new QtdeProdOffDpecInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // The insert rule for QtdeProdOffDpec has passed, and from now on the gate is
                    // open for every operation in this file.
                    IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Métodos DeleteQtdeProdOffDpec
        
        /// <summary>
        /// Delete operation for QtdeProdOffDpec entities, the last of the 24 gated operations.
        /// </summary>
        [ QtdeProdOffDpecDeleteCustomAuthorization]
        [ QtdeProdOffDpecDeleteCustomAuthorizationAuto]
        [ Delete()]
        public void DeleteQtdeProdOffDpec(QtdeProdOffDpec entity)
        {
            if ((!(IsSecure))) {
                // As in every method here, all four conditions must hold, with the name equal to
                // "DeleteQtdeProdOffDpec", for the manual check to be skipped.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteQtdeProdOffDpec"))))) {
                }
                else {
                    QtdeProdOffDpecDeleteCustomAuthorizationAutoAttribute serverAuthorizationReference = new QtdeProdOffDpecDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult serverAuthorization = serverAuthorizationReference.Authorize(this);
                    if (!object.ReferenceEquals(serverAuthorization, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(serverAuthorization.ErrorMessage);
                    }
                    // Set last, only after the delete rule allowed the call. Any later gated call
                    // then returns at its first test.
                    IsSecure = true;
                }
            }
        }
        #endregion
        #endregion
    }
}
