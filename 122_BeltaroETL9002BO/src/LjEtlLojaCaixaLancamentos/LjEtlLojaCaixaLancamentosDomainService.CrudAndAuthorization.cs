/*
 * Carries out the insert, update and delete operations of a domain service over the POS9502 entity
 * model for cash-register entries, their lots, lot installments, lot payments and customer
 * payments, with per-operation authorization attributes. Each child operation first checks, in the
 * current change set, what is happening to its parent entity. It then hands the entity, the
 * operation and that parent to the ApplyChanges extension with the service's ObjectContext. When
 * the same submit also deletes that parent, the child call does nothing, so one delete request
 * spreads down the hierarchy. The authorization attribute classes at the end decide whether each
 * operation may run, and every one shown returns Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    #region LojaCaixaLancamentos
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LANCAMENTOS.
        /// </summary>
        [Delete]
        [LojaCaixaLancamentosDeleteCustomAuthorization()]
        public void DeleteLojaCaixaLancamentos(LojaCaixaLancamentos entity)
        {
            // A LojaCaixaLancamentos is the top of this hierarchy, so no parent is passed and no
            // change-set check is made. Its delete always reaches ApplyChanges, unlike the child
            // entities below, which depend on their parent's state.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE.
        /// </summary>
        [Update]
        [LojaCaixaLoteUpdateCustomAuthorization()]

        public void UpdateLojaCaixaLote(LojaCaixaLote entity)
        {
            // The three checks are evaluated left to right and stop at the first true one.
            // GetChangeOperation is reached only after the parent reference and the ChangeSet have
            // both passed the IsNull checks. The lot is skipped only when the same submit marks
            // its LojaCaixaLancamentos for deletion.
            if (entity.LojaCaixaLancamentos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLancamentos) != ChangeOperation.Delete)
            {
                // The parent goes along as the last argument so ApplyChanges can relate the lot to
                // it in the ObjectContext.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaCaixaLancamentos);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE.
        /// </summary>
        [Insert]
        [LojaCaixaLoteInsertCustomAuthorization()]
        public void InsertLojaCaixaLote(LojaCaixaLote entity)
        {
            // This guard also covers inserts. A new lot sent in the same change set as a delete of
            // its LojaCaixaLancamentos is not added.
            if (entity.LojaCaixaLancamentos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLancamentos) != ChangeOperation.Delete)
            {
                // The entity is passed with ChangeOperation.Insert. Only the operation value
                // differs from the update and delete calls.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaCaixaLancamentos);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE.
        /// </summary>
        [Delete]
        [LojaCaixaLoteDeleteCustomAuthorization()]
        public void DeleteLojaCaixaLote(LojaCaixaLote entity)
        {
            // Worked case: a submit holds a Delete for one LojaCaixaLancamentos and a Delete for
            // its LojaCaixaLote. This check finds Delete on the parent and returns without acting,
            // so the removal runs only once, through DeleteLojaCaixaLancamentos.
            if (entity.LojaCaixaLancamentos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLancamentos) != ChangeOperation.Delete)
            {
                // The lot is deleted on its own here, because its parent either is absent or is
                // not being deleted in this submit.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaCaixaLancamentos);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE_PARCELA.
        /// </summary>
        [Update]
        [LojaCaixaLoteParcelaUpdateCustomAuthorization()]
        public void UpdateLojaCaixaLoteParcela(LojaCaixaLoteParcela entity)
        {
            // For installments the parent checked is the LojaCaixaLote and not the top-level
            // entry. If only the LojaCaixaLancamentos is deleted, the installment's own lot is not
            // marked Delete, so this update still runs.
            if (entity.LojaCaixaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLote) != ChangeOperation.Delete)
            {
                // The LojaCaixaLote is passed as the parent, so the installment is applied against
                // its lot.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaCaixaLote);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE_PARCELA.
        /// </summary>
        [Insert]
        [LojaCaixaLoteParcelaInsertCustomAuthorization()]
        public void InsertLojaCaixaLoteParcela(LojaCaixaLoteParcela entity)
        {
            // An insert of an installment whose lot is being deleted in the same request is
            // dropped without any error being raised.
            if (entity.LojaCaixaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLote) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaCaixaLote);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE_PARCELA.
        /// </summary>
        [Delete]
        [LojaCaixaLoteParcelaDeleteCustomAuthorization()]
        public void DeleteLojaCaixaLoteParcela(LojaCaixaLoteParcela entity)
        {
            // Worked case: a submit deletes lot A and both of its installments. Each of the two
            // DeleteLojaCaixaLoteParcela calls sees Delete on lot A and returns. Only
            // DeleteLojaCaixaLote acts, and then only if lot A's own LojaCaixaLancamentos is not
            // also being deleted.
            if (entity.LojaCaixaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLote) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaCaixaLote);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE_PGTO.
        /// </summary>
        [Update]
        [LojaCaixaLotePgtoUpdateCustomAuthorization()]
        public void UpdateLojaCaixaLotePgto(LojaCaixaLotePgto entity)
        {
            // Lot payments follow the same rule as installments. They are keyed to the state of
            // their LojaCaixaLote in the change set, and they are skipped when that lot is being
            // deleted.
            if (entity.LojaCaixaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLote) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaCaixaLote);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE_PGTO.
        /// </summary>
        [Insert]
        [LojaCaixaLotePgtoInsertCustomAuthorization()]
        public void InsertLojaCaixaLotePgto(LojaCaixaLotePgto entity)
        {
            // This is the insert path for a payment line of a lot. It is skipped under the same
            // parent-delete condition as the update and delete paths.
            if (entity.LojaCaixaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLote) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaCaixaLote);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_CAIXA_LOTE_PGTO.
        /// </summary>
        [Delete]
        [LojaCaixaLotePgtoDeleteCustomAuthorization()]
        public void DeleteLojaCaixaLotePgto(LojaCaixaLotePgto entity)
        {
            // If the lot is still present and not being deleted, the payment is removed
            // individually. Otherwise the removal is left to the lot's own delete.
            if (entity.LojaCaixaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLote) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaCaixaLote);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_PGTO_CLIENTE.
        /// </summary>
        [Update]
        [LojaPgtoClienteUpdateCustomAuthorization()]
        public void UpdateLojaPgtoCliente(LojaPgtoCliente entity)
        {
            // Customer payments hang directly off LojaCaixaLancamentos, the same parent that lots
            // use. They are therefore skipped whenever their entry is deleted in the same submit.
            if (entity.LojaCaixaLancamentos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLancamentos) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaCaixaLancamentos);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_PGTO_CLIENTE.
        /// </summary>
        [Insert]
        [LojaPgtoClienteInsertCustomAuthorization()]
        public void InsertLojaPgtoCliente(LojaPgtoCliente entity)
        {
            // A payment added while its entry is deleted in the same change set is ignored, the
            // same outcome as for inserted lots.
            if (entity.LojaCaixaLancamentos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLancamentos) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaCaixaLancamentos);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_PGTO_CLIENTE.
        /// </summary>
        [Delete]
        [LojaPgtoClienteDeleteCustomAuthorization()]
        public void DeleteLojaPgtoCliente(LojaPgtoCliente entity)
        {
            // The delete is forwarded only when the parent entry survives this submit or is
            // missing.
            if (entity.LojaCaixaLancamentos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCaixaLancamentos) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaCaixaLancamentos);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_PGTO_CLIENTE_QUITADOS.
        /// </summary>
        [Update]
        [LojaPgtoClienteQuitadosUpdateCustomAuthorization()]
        public void UpdateLojaPgtoClienteQuitados(LojaPgtoClienteQuitados entity)
        {
            // Settled payments form the third level, under LojaPgtoCliente. Each level checks only
            // its direct parent, so a settled payment is skipped only when its LojaPgtoCliente is
            // marked Delete, not when just the LojaCaixaLancamentos is.
            if (entity.LojaPgtoCliente.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPgtoCliente) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaPgtoCliente);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_PGTO_CLIENTE_QUITADOS.
        /// </summary>
        [Insert]
        [LojaPgtoClienteQuitadosInsertCustomAuthorization()]
        public void InsertLojaPgtoClienteQuitados(LojaPgtoClienteQuitados entity)
        {
            // This is the insert for a settled payment. It is guarded by the change-set state of
            // its LojaPgtoCliente.
            if (entity.LojaPgtoCliente.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPgtoCliente) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaPgtoCliente);
            }
        }

        /// <summary>
        /// Atualiza os registros da tabela LOJA_PGTO_CLIENTE_QUITADOS.
        /// </summary>
        [Delete]
        [LojaPgtoClienteQuitadosDeleteCustomAuthorization()]
        public void DeleteLojaPgtoClienteQuitados(LojaPgtoClienteQuitados entity)
        {
            // Worked case: one submit deletes a LojaCaixaLancamentos, one LojaPgtoCliente and one
            // LojaPgtoClienteQuitados under it. The payment call is skipped because its entry is
            // being deleted. This call is skipped because the payment is being deleted, leaving
            // only the entry's delete to run.
            if (entity.LojaPgtoCliente.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPgtoCliente) != ChangeOperation.Delete)
            {
                // The settled payment is deleted on its own here. Its LojaPgtoCliente is passed so
                // ApplyChanges can place the change under that parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaPgtoCliente);
            }
        }
    }
    #endregion

    #region Custom Authorization
    #region Custom Authorization Attributes
#pragma warning disable 1591
    /// <summary>
    /// Each attribute below overrides IsAuthorized. The domain service framework consults it before
    /// running the operation it decorates, and a result other than Allowed stops that operation.
    /// </summary>
    public class LojaCaixaLancamentosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the authorization context is read, so the caller's identity
        /// and the entity being changed have no effect on the result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every call is allowed. Adding a real check here would change who may update
            // LojaCaixaLancamentos rows wherever this attribute is applied.
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLancamentosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLancamentosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLancamentosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This attribute decorates UpdateLojaCaixaLote above. Its IsAuthorized result is the only
    /// authorization decision for that method in this file.
    /// </summary>
    public class LojaCaixaLoteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaCaixaLoteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This attribute is applied to DeleteLojaCaixaLote. Because it always returns Allowed, the
    /// change-set guard in that method is the only condition that can stop the delete.
    /// </summary>
    public class LojaCaixaLoteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLoteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This attribute sits on UpdateLojaCaixaLoteParcela. Its Insert and Delete counterparts below
    /// likewise guard the other two installment methods.
    /// </summary>
    public class LojaCaixaLoteParcelaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaCaixaLoteParcelaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLoteParcelaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLoteParcelaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The payment-of-lot attributes are applied to the three LojaCaixaLotePgto methods. Each
    /// returns Allowed without inspecting its arguments.
    /// </summary>
    public class LojaCaixaLotePgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaCaixaLotePgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLotePgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCaixaLotePgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This attribute decorates UpdateLojaPgtoCliente. Tightening it would block customer-payment
    /// updates before that method's parent check is reached.
    /// </summary>
    public class LojaPgtoClienteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaPgtoClienteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPgtoClienteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPgtoClienteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// These four attributes belong to the settled-payment table. Update, Insert and Delete are
    /// applied to the matching methods above.
    /// </summary>
    public class LojaPgtoClienteQuitadosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaPgtoClienteQuitadosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPgtoClienteQuitadosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The query attribute follows the same pattern as every other attribute here: it returns
    /// Allowed for any principal and any context.
    /// </summary>
    public class LojaPgtoClienteQuitadosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
#pragma warning restore 1591
    #endregion
    #endregion
}
