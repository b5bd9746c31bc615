/*
 * Applies inserts, updates and deletes for the child records of an LjvAtendimento to the shared
 * DbContext, as change operations of a domain service. The child records are Fidelidade,
 * AcaoPromocao, Desconto, DocFiscal, Atributo and Entrega, plus
 * LjvAtendimentoEntregaTransportadora, whose parent is an LjvAtendimentoEntrega. Every method
 * takes the same two steps. First comes a manual authorization pass, which runs only while the
 * service is not marked IsSecure and the current service operation is not the method's own. Then
 * the method calls the entity's ApplyChanges with a fixed ChangeOperation and the parent entity,
 * guarded by a test. IsSecure is instance state shared by all these methods: one successful manual
 * check turns it on, and later calls on the same instance skip authorization. The guard drops a
 * child's change whenever the ChangeSet marks that child's direct parent for deletion.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;

    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// [Update] makes this the update handler for Etl05_LjvAtendimentoFidelidade, so a submit
        /// calls it once per updated entity of that type. The attribute above it is the same type
        /// that the body creates for its manual check.
        /// </summary>
        [Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttribute()]
        [Update]
        public void UpdateEtl05_LjvAtendimentoFidelidade(Etl05_LjvAtendimentoFidelidade entity)
        {
            // The manual check runs only while IsSecure is false and the call cannot be matched to
            // this operation: there is no AuthorizationContext, ServiceContext or Operation, or
            // the Operation's Name differs. Example: while the framework handles
            // UpdateEtl05_LjvAtendimentoFidelidade, Name equals the literal and the block is
            // skipped. If some other operation calls this method directly, the names differ and
            // the block runs. The || chain is evaluated left to right, so Operation.Name is read
            // only after ServiceContext and Operation are known to be non-null.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEtl05_LjvAtendimentoFidelidade"))
            {
                Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttribute _Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttribute = new Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttribute();
                // A new attribute instance is handed the service itself. Any result other than
                // AuthorizationResult.Allowed ends the method with a DomainException carrying the
                // result's ErrorMessage, before anything reaches DbContext.
                AuthorizationResult _Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttributeResult = _Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                // IsSecure is set only after an Allowed result, so a denial leaves it false. Once
                // true, it is never cleared in this file and it suppresses the manual check in
                // every method here, for any entity type or operation, on this service instance.
                this.IsSecure = true;
            }
			// The change is skipped only when the ChangeSet marks the parent LjvAtendimento as
			// Delete. It is applied when IsNull() reports no parent, when it reports no ChangeSet,
			// or when the parent's operation is anything else. Example: a submit that updates a
			// Fidelidade row and deletes its LjvAtendimento reaches this line, finds Delete for
			// the parent and returns without calling ApplyChanges. Because the IsNull() tests come
			// first, GetChangeOperation is never called with a missing parent or on a missing
			// ChangeSet.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
        }

        /// <summary>
        /// Insert handler for new Etl05_LjvAtendimentoFidelidade entities. It differs from the
        /// update handler only in its attribute type, the operation name the check compares against
        /// and the ChangeOperation it passes on.
        /// </summary>
        [Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttribute()]
        [Insert]
        public void InsertEtl05_LjvAtendimentoFidelidade(Etl05_LjvAtendimentoFidelidade entity)
        {
            // The string literal must equal this method's own name. If the method is renamed and
            // the literal is not, every framework-dispatched call also takes the manual
            // authorization path.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEtl05_LjvAtendimentoFidelidade"))
            {
                Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttribute _Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttribute = new Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttributeResult = _Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// An insert under a parent that the same ChangeSet deletes is skipped too. A new
			// Fidelidade row is therefore not passed to ApplyChanges with a parent that this
			// submit removes.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
        }

        /// <summary>
        /// Delete handler for Etl05_LjvAtendimentoFidelidade. Authorization works as for update and
        /// insert, keyed to the literal "DeleteEtl05_LjvAtendimentoFidelidade".
        /// </summary>
        [Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttribute()]
        [Delete]
        public void DeleteEtl05_LjvAtendimentoFidelidade(Etl05_LjvAtendimentoFidelidade entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEtl05_LjvAtendimentoFidelidade"))
            {
                Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttribute _Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttribute = new Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttributeResult = _Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// For a delete, the guard means this method removes a child only when its parent is
			// not being deleted. If the parent LjvAtendimento is itself marked Delete in the
			// ChangeSet, this call does nothing for the child.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
        }

        /// <summary>
        /// Same pattern for Etl06_LjvAtendimentoAcaoPromocao, with its own attribute types and
        /// operation names. The parent tested in the guard and passed to ApplyChanges is again
        /// LjvAtendimento.
        /// </summary>
        [Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttribute()]
        [Update]
        public void UpdateEtl06_LjvAtendimentoAcaoPromocao(Etl06_LjvAtendimentoAcaoPromocao entity)
        {
            // With no service context at all, for example on a direct call outside a submit,
            // AuthorizationContext or ServiceContext is null and the check runs, unless IsSecure
            // was already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEtl06_LjvAtendimentoAcaoPromocao"))
            {
                Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttribute _Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttribute = new Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttributeResult = _Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                // The exception is thrown before IsSecure is touched, so a later call on the same
                // instance will attempt authorization again rather than inherit this denial.
                if (_Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// If an earlier method on this instance already set IsSecure, execution arrives here
			// directly, with no authorization for this entity type.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
        }

        /// <summary>
        /// Insert handler for Etl06_LjvAtendimentoAcaoPromocao. It is wired to the Insert attribute
        /// and operation name, and it passes ChangeOperation.Insert.
        /// </summary>
        [Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttribute()]
        [Insert]
        public void InsertEtl06_LjvAtendimentoAcaoPromocao(Etl06_LjvAtendimentoAcaoPromocao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEtl06_LjvAtendimentoAcaoPromocao"))
            {
                Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttribute _Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttribute = new Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttributeResult = _Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// Example: the parent is present but ChangeSet is null. The second test is then true,
			// so the insert is applied without asking for any change operation.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
        }

        /// <summary>
        /// Delete handler for Etl06_LjvAtendimentoAcaoPromocao, keyed to the literal
        /// "DeleteEtl06_LjvAtendimentoAcaoPromocao".
        /// </summary>
        [Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttribute()]
        [Delete]
        public void DeleteEtl06_LjvAtendimentoAcaoPromocao(Etl06_LjvAtendimentoAcaoPromocao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEtl06_LjvAtendimentoAcaoPromocao"))
            {
                Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttribute _Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttribute = new Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttributeResult = _Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// A promotion-action row whose LjvAtendimento is being deleted in the same submit is
			// not removed here. Rows under a surviving parent are.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
        }

        /// <summary>
        /// Update handler for Etl02_LjvAtendimentoDesconto, following the same
        /// authorize-then-guarded-apply sequence, with LjvAtendimento as parent.
        /// </summary>
        [Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttribute()]
        [Update]
        public void UpdateEtl02_LjvAtendimentoDesconto(Etl02_LjvAtendimentoDesconto entity)
        {
            // Example of the shared flag: a direct call to InsertEtl02_LjvAtendimentoDesconto
            // passes its own check and sets IsSecure. A following direct call to this method on
            // the same instance then skips this block, even though the attribute types differ.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEtl02_LjvAtendimentoDesconto"))
            {
                Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttribute _Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttribute = new Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttributeResult = _Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// The guard reads only the parent's declared operation in the ChangeSet. Whether the
			// parent was already processed earlier in the submit does not change the outcome.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
        }

        /// <summary>
        /// Insert handler for Etl02_LjvAtendimentoDesconto, passing ChangeOperation.Insert with the
        /// LjvAtendimento parent.
        /// </summary>
        [Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttribute()]
        [Insert]
        public void InsertEtl02_LjvAtendimentoDesconto(Etl02_LjvAtendimentoDesconto entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEtl02_LjvAtendimentoDesconto"))
            {
                Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttribute _Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttribute = new Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttributeResult = _Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// When IsNull() reports no parent, the insert still goes ahead and ApplyChanges
			// receives that parent reference as its last argument.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
        }

        /// <summary>
        /// Delete handler for Etl02_LjvAtendimentoDesconto, authorized through its own Delete
        /// attribute type.
        /// </summary>
        [Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttribute()]
        [Delete]
        public void DeleteEtl02_LjvAtendimentoDesconto(Etl02_LjvAtendimentoDesconto entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEtl02_LjvAtendimentoDesconto"))
            {
                Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttribute _Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttribute = new Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttributeResult = _Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// Skipped when the parent LjvAtendimento is itself marked Delete in the ChangeSet.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
        }

        /// <summary>
        /// Update handler for Etl07_LjvAtendimentoDocFiscal. Its operation literal, attribute type
        /// and ChangeOperation.Update must all stay consistent with one another.
        /// </summary>
        [Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute()]
        [Update]
        public void UpdateEtl07_LjvAtendimentoDocFiscal(Etl07_LjvAtendimentoDocFiscal entity)
        {
            // Compared with Operation.Name using ordinal string equality, so a literal that
            // differs in case from the operation name counts as a mismatch.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEtl07_LjvAtendimentoDocFiscal"))
            {
                Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute _Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute = new Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttributeResult = _Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// Same parent test as the other LjvAtendimento children. An update to a document row
			// of a parent being deleted is dropped without error.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
        }

        /// <summary>
        /// Insert handler for Etl07_LjvAtendimentoDocFiscal.
        /// </summary>
        [Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute()]
        [Insert]
        public void InsertEtl07_LjvAtendimentoDocFiscal(Etl07_LjvAtendimentoDocFiscal entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEtl07_LjvAtendimentoDocFiscal"))
            {
                Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute _Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute = new Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttributeResult = _Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// ChangeOperation.Insert together with the parent LjvAtendimento is what tells
			// ApplyChanges to add the row under that parent.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
        }

        /// <summary>
        /// Delete handler for Etl07_LjvAtendimentoDocFiscal.
        /// </summary>
        [Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute()]
        [Delete]
        public void DeleteEtl07_LjvAtendimentoDocFiscal(Etl07_LjvAtendimentoDocFiscal entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEtl07_LjvAtendimentoDocFiscal"))
            {
                Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute _Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute = new Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttributeResult = _Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// A delete reaching this point with a parent marked Delete returns silently. Callers
			// cannot tell from the return whether ApplyChanges ran.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
        }

        /// <summary>
        /// Update handler for Etl08_LjvAtendimentoAtributo, again parented by LjvAtendimento.
        /// </summary>
        [Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttribute()]
        [Update]
        public void UpdateEtl08_LjvAtendimentoAtributo(Etl08_LjvAtendimentoAtributo entity)
        {
            // The check stays off only when every context object is present and the operation
            // matches this name, or when IsSecure is already true.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEtl08_LjvAtendimentoAtributo"))
            {
                Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttribute _Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttribute = new Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttributeResult = _Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// Example: parent present, ChangeSet present, parent's operation Update. That is not
			// Delete, so the attribute update is applied.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
        }

        /// <summary>
        /// Insert handler for Etl08_LjvAtendimentoAtributo.
        /// </summary>
        [Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttribute()]
        [Insert]
        public void InsertEtl08_LjvAtendimentoAtributo(Etl08_LjvAtendimentoAtributo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEtl08_LjvAtendimentoAtributo"))
            {
                Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttribute _Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttribute = new Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttributeResult = _Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// An insert is applied for any parent operation other than Delete, including when the
			// parent is inserted in the same ChangeSet.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
        }

        /// <summary>
        /// Delete handler for Etl08_LjvAtendimentoAtributo.
        /// </summary>
        [Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttribute()]
        [Delete]
        public void DeleteEtl08_LjvAtendimentoAtributo(Etl08_LjvAtendimentoAtributo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEtl08_LjvAtendimentoAtributo"))
            {
                Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttribute _Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttribute = new Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult _Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttributeResult = _Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if (_Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// Only the parent's Delete status stops the call. The child's own operation is fixed
			// by the method and never consulted.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
        }

        /// <summary>
        /// Update handler for LjvAtendimentoEntrega. The entity is itself a child of
        /// LjvAtendimento, and it is also the parent that LjvAtendimentoEntregaTransportadora is
        /// guarded and applied against.
        /// </summary>
        [LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttribute()]
        [Update]
        public void UpdateLjvAtendimentoEntrega(LjvAtendimentoEntrega entity)
        {
            // Same entry rule as the Etl handlers: manual authorization only while IsSecure is
            // false and the current operation is not "UpdateLjvAtendimentoEntrega".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoEntrega"))
            {
                LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttribute _LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttribute = new LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult _LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttributeResult = _LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if (_LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// The Entrega change is dropped when its LjvAtendimento is marked Delete.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
        }

        /// <summary>
        /// Insert handler for LjvAtendimentoEntrega.
        /// </summary>
        [LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttribute()]
        [Insert]
        public void InsertLjvAtendimentoEntrega(LjvAtendimentoEntrega entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvAtendimentoEntrega"))
            {
                LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttribute _LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttribute = new LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult _LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttributeResult = _LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if (_LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// An Entrega insert under a parent being deleted is skipped.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
        }

        /// <summary>
        /// Delete handler for LjvAtendimentoEntrega.
        /// </summary>
        [LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttribute()]
        [Delete]
        public void DeleteLjvAtendimentoEntrega(LjvAtendimentoEntrega entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoEntrega"))
            {
                LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttribute _LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttribute = new LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult _LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttributeResult = _LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if (_LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// Deleting an Entrega under a surviving LjvAtendimento goes through. The
			// Transportadora handlers check this Entrega's operation in the ChangeSet, so when it
			// is marked Delete their changes are skipped.
			if(entity.LjvAtendimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
        }

        /// <summary>
        /// LjvAtendimentoEntregaTransportadora sits one level lower: its guard and ApplyChanges use
        /// the LjvAtendimentoEntrega property as parent, not LjvAtendimento.
        /// </summary>
        [LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttribute()]
        [Update]
        public void UpdateLjvAtendimentoEntregaTransportadora(LjvAtendimentoEntregaTransportadora entity)
        {
            // Authorization is keyed to "UpdateLjvAtendimentoEntregaTransportadora" and to its own
            // attribute type, independent of the Entrega handlers apart from the shared IsSecure
            // flag.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoEntregaTransportadora"))
            {
                LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttribute _LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttribute = new LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult _LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttributeResult = _LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if (_LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// Only the immediate parent is tested. Example: a submit deletes an LjvAtendimento and
			// updates a Transportadora whose Entrega is left unchanged. The Entrega's operation is
			// not Delete, so this update is applied even though its grandparent is removed.
			if(entity.LjvAtendimentoEntrega.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoEntrega) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoEntrega);
        }

        /// <summary>
        /// Insert handler for LjvAtendimentoEntregaTransportadora, following the same two steps.
        /// </summary>
        [LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttribute()]
        [Insert]
        public void InsertLjvAtendimentoEntregaTransportadora(LjvAtendimentoEntregaTransportadora entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvAtendimentoEntregaTransportadora"))
            {
                LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttribute _LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttribute = new LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult _LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttributeResult = _LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if (_LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttributeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                this.IsSecure = true;
            }
			// The insert is skipped when the owning LjvAtendimentoEntrega is marked Delete, and
			// applied when IsSecure or the check allows it and the Entrega is absent, unchanged,
			// inserted or updated.
			if(entity.LjvAtendimentoEntrega.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoEntrega) != ChangeOperation.Delete)
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoEntrega);
        }
    }
}
