/*
 * Server-side write operations for a payment-and-sale entity graph stored in the POS9502 model,
 * exposed to clients through a WCF RIA Services domain service. During a submit, RIA Services
 * calls the method marked Insert, Update or Delete for each changed entity, and each method hands
 * the entity and its operation to ApplyChanges against the shared ObjectContext. LojaVendaPgto and
 * LojaEventosLog are passed with no parent. Every other type is passed with one parent reference
 * and first checks the submit's ChangeSet: when that parent is marked for deletion, the child's
 * own operation is skipped.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Common;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9508.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]    
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
    
        /// <summary>
        /// Update handler for LojaVendaPgto, the top of the payment hierarchy handled here; it has
        /// no parent guard because no parent is passed.
        /// </summary>
        [Update()]
        [LojaVendaPgtoUpdateCustomAuthorization()]
        public void UpdateLojaVendaPgto(LojaVendaPgto entity)
        {
            // The fourth argument is the parent entity; null here marks LojaVendaPgto as a root
            // for ApplyChanges, unlike its descendants, which pass their parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
    
        /// <summary>
        /// Insert handler for LojaVendaPgto; like the update, it applies the change
        /// unconditionally, whatever its children's operations are.
        /// </summary>
        [Insert()]
        [LojaVendaPgtoInsertCustomAuthorization()]
        public void InsertLojaVendaPgto(LojaVendaPgto entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    
        /// <summary>
        /// Delete handler for LojaVendaPgto; once this entity is marked Delete in the ChangeSet,
        /// the guards in the LojaVendaParcelas and LojaVenda handlers make them skip their own
        /// ApplyChanges calls.
        /// </summary>
        [Delete()]
        [LojaVendaPgtoDeleteCustomAuthorization()]
        public void DeleteLojaVendaPgto(LojaVendaPgto entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    
        /// <summary>
        /// LojaVendaParcelas hangs off LojaVendaPgto; this and the two handlers below share one
        /// guard keyed on that parent.
        /// </summary>
        [Update()]
        [LojaVendaParcelasUpdateCustomAuthorization()]
        public void UpdateLojaVendaParcelas(LojaVendaParcelas entity)
        {
            // The && chain short-circuits: the parent is checked first so GetChangeOperation is
            // never asked about a missing parent, and ChangeSet is checked next so a call with no
            // active change set goes straight to ApplyChanges. Example: in one submit,
            // LojaVendaPgto X is Delete and parcel P, whose LojaVendaPgto is X, is Update;
            // GetChangeOperation(X) returns Delete, so the method returns and P's update is never
            // applied here.
            if (!entity.LojaVendaPgto.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPgto) == ChangeOperation.Delete) return;
    
            // Passing entity.LojaVendaPgto gives ApplyChanges the parent for this child; it is the
            // same reference the guard inspected.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaPgto);
        }
    
        [Insert()]
        [LojaVendaParcelasInsertCustomAuthorization()]
        public void InsertLojaVendaParcelas(LojaVendaParcelas entity)
        {
            // Same guard as the update: a parcel inserted under a payment being deleted in this
            // submit is not inserted by this method.
            if (!entity.LojaVendaPgto.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPgto) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaPgto);
        }
    
        [Delete()]
        [LojaVendaParcelasDeleteCustomAuthorization()]
        public void DeleteLojaVendaParcelas(LojaVendaParcelas entity)
        {
            // A parcel deleted alongside its deleted payment returns here, so only the payment's
            // delete reaches ApplyChanges through this service.
            if (!entity.LojaVendaPgto.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPgto) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaPgto);
        }
    
        /// <summary>
        /// LojaVendaDadosCartao sits one level below LojaVendaParcelas, so its guard looks at the
        /// parcel and not at LojaVendaPgto.
        /// </summary>
        [Update()]
        [LojaVendaDadosCartaoUpdateCustomAuthorization()]
        public void UpdateLojaVendaDadosCartao(LojaVendaDadosCartao entity)
        {
            // Only the direct parent is checked. Example: payment X is Delete and parcel P under X
            // is Update; a card record C under P sees GetChangeOperation(P) == Update and proceeds
            // to ApplyChanges even though X is being deleted.
            if (!entity.LojaVendaParcelas.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaParcelas) == ChangeOperation.Delete) return;
    
            // The parcel, not the payment, is passed as parent, matching the level the guard
            // tested.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaParcelas);
        }
    
        [Insert()]
        [LojaVendaDadosCartaoInsertCustomAuthorization()]
        public void InsertLojaVendaDadosCartao(LojaVendaDadosCartao entity)
        {
            if (!entity.LojaVendaParcelas.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaParcelas) == ChangeOperation.Delete) return;
    
            // Insert variant; skipped only when the owning parcel is marked Delete in this submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaParcelas);
        }
    
        [Delete()]
        [LojaVendaDadosCartaoDeleteCustomAuthorization()]
        public void DeleteLojaVendaDadosCartao(LojaVendaDadosCartao entity)
        {
            if (!entity.LojaVendaParcelas.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaParcelas) == ChangeOperation.Delete) return;
    
            // Delete variant; a card record whose parcel is also being deleted is left to the
            // parcel's own handling.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaParcelas);
        }
    
        /// <summary>
        /// LojaVendaParcelasMfe is a second child type of LojaVendaParcelas and uses the same
        /// parcel-keyed guard as LojaVendaDadosCartao.
        /// </summary>
        [Update()]
        [LojaVendaParcelasMfeUpdateCustomAuthorization()]
        public void UpdateLojaVendaParcelasMfe(LojaVendaParcelasMfe entity)
        {
            // If the parcel itself was skipped because its payment is being deleted, its operation
            // in the ChangeSet is still its own, such as Update, so this record is not skipped by
            // this check.
            if (!entity.LojaVendaParcelas.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaParcelas) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaParcelas);
        }
    
        [Insert()]
        [LojaVendaParcelasMfeInsertCustomAuthorization()]
        public void InsertLojaVendaParcelasMfe(LojaVendaParcelasMfe entity)
        {
            if (!entity.LojaVendaParcelas.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaParcelas) == ChangeOperation.Delete) return;
    
            // Insert of an Mfe record under a live or updated parcel reaches ApplyChanges with the
            // parcel as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaParcelas);
        }
    
        [Delete()]
        [LojaVendaParcelasMfeDeleteCustomAuthorization()]
        public void DeleteLojaVendaParcelasMfe(LojaVendaParcelasMfe entity)
        {
            if (!entity.LojaVendaParcelas.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaParcelas) == ChangeOperation.Delete) return;
    
            // Delete variant with the same parcel guard.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaParcelas);
        }
    
        /// <summary>
        /// LojaVenda is handled as a child of LojaVendaPgto here, and it is also the parent for the
        /// LojaVendaVendedores, LojaVendaTroca, LojaVendaProduto and LojaVendaPromocao handlers
        /// below.
        /// </summary>
        [Update()]
        [LojaVendaUpdateCustomAuthorization()]
        public void UpdateLojaVenda(LojaVenda entity)
        {
            // Skips the sale's update when its payment is marked Delete; the sale's own children
            // still run their own checks against the sale's operation.
            if (!entity.LojaVendaPgto.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPgto) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaPgto);
        }
    
        [Insert()]
        [LojaVendaInsertCustomAuthorization()]
        public void InsertLojaVenda(LojaVenda entity)
        {
            if (!entity.LojaVendaPgto.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPgto) == ChangeOperation.Delete) return;
    
            // Insert of a sale under a payment being deleted in the same submit returns without
            // applying.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaPgto);
        }
    
        [Delete()]
        [LojaVendaDeleteCustomAuthorization()]
        public void DeleteLojaVenda(LojaVenda entity)
        {
            if (!entity.LojaVendaPgto.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPgto) == ChangeOperation.Delete) return;
    
            // When both the sale and its payment are Delete, this returns early; a sale deleted
            // under a payment that is not being deleted is applied with the payment as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaPgto);
        }
    
        /// <summary>
        /// LojaVendaVendedores is keyed on LojaVenda; its handlers skip work only when that sale is
        /// Delete.
        /// </summary>
        [Update()]
        [LojaVendaVendedoresUpdateCustomAuthorization()]
        public void UpdateLojaVendaVendedores(LojaVendaVendedores entity)
        {
            // Example: sale S is Delete and a seller row V under S is Update; the guard returns,
            // so V's update is never applied here.
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVenda);
        }
    
        [Insert()]
        [LojaVendaVendedoresInsertCustomAuthorization()]
        public void InsertLojaVendaVendedores(LojaVendaVendedores entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            // Insert variant passing the sale as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }
    
        [Delete()]
        [LojaVendaVendedoresDeleteCustomAuthorization()]
        public void DeleteLojaVendaVendedores(LojaVendaVendedores entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            // Delete variant passing the sale as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }

        /// <summary>
        /// LojaVendaTroca is keyed on LojaVenda and in turn is the parent checked by
        /// LojaVendaTrocaOrigem and LojaVendaTrocaOms.
        /// </summary>
        [Update()]
        [LojaVendaTrocaUpdateCustomAuthorization()]
        public void UpdateLojaVendaTroca(LojaVendaTroca entity)
        {
            // Same sale-level guard as the other LojaVenda children.
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVenda);
        }

        [Insert()]
        [LojaVendaTrocaInsertCustomAuthorization()]
        public void InsertLojaVendaTroca(LojaVendaTroca entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;

            // Insert variant; skipped when the sale is being deleted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }

        [Delete()]
        [LojaVendaTrocaDeleteCustomAuthorization()]
        public void DeleteLojaVendaTroca(LojaVendaTroca entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;

            // Delete variant; a row deleted together with its sale returns here without applying.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }
    
        /// <summary>
        /// LojaVendaTrocaOrigem checks LojaVendaTroca, two levels below LojaVendaPgto.
        /// </summary>
        [Update()]
        [LojaVendaTrocaOrigemUpdateCustomAuthorization()]
        public void UpdateLojaVendaTrocaOrigem(LojaVendaTrocaOrigem entity)
        {
            // Only the LojaVendaTroca operation matters; a deleted LojaVenda above it does not
            // stop this handler unless the LojaVendaTroca is also Delete.
            if (!entity.LojaVendaTroca.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaTroca) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaTroca);
        }
    
        [Insert()]
        [LojaVendaTrocaOrigemInsertCustomAuthorization()]
        public void InsertLojaVendaTrocaOrigem(LojaVendaTrocaOrigem entity)
        {
            if (!entity.LojaVendaTroca.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaTroca) == ChangeOperation.Delete) return;
    
            // Insert variant passing the LojaVendaTroca as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaTroca);
        }
    
        [Delete()]
        [LojaVendaTrocaOrigemDeleteCustomAuthorization()]
        public void DeleteLojaVendaTrocaOrigem(LojaVendaTrocaOrigem entity)
        {
            if (!entity.LojaVendaTroca.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaTroca) == ChangeOperation.Delete) return;
    
            // Delete variant with the same LojaVendaTroca guard.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaTroca);
        }
    
        /// <summary>
        /// LojaVendaTrocaOms is the second child type of LojaVendaTroca, with the same guard and
        /// parent argument as LojaVendaTrocaOrigem.
        /// </summary>
        [Update()]
        [LojaVendaTrocaOmsUpdateCustomAuthorization()]
        public void UpdateLojaVendaTrocaOms(LojaVendaTrocaOms entity)
        {
            if (!entity.LojaVendaTroca.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaTroca) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaTroca);
        }
    
        [Insert()]
        [LojaVendaTrocaOmsInsertCustomAuthorization()]
        public void InsertLojaVendaTrocaOms(LojaVendaTrocaOms entity)
        {
            if (!entity.LojaVendaTroca.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaTroca) == ChangeOperation.Delete) return;
    
            // Insert variant; skipped when the LojaVendaTroca is Delete in this submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaTroca);
        }
    
        [Delete()]
        [LojaVendaTrocaOmsDeleteCustomAuthorization()]
        public void DeleteLojaVendaTrocaOms(LojaVendaTrocaOms entity)
        {
            if (!entity.LojaVendaTroca.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaTroca) == ChangeOperation.Delete) return;
    
            // Delete variant with the same guard.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaTroca);
        }
    
        /// <summary>
        /// LojaVendaProduto rows are keyed on LojaVenda and follow the same guard as the other sale
        /// children.
        /// </summary>
        [Update()]
        [LojaVendaProdutoUpdateCustomAuthorization()]
        public void UpdateLojaVendaProduto(LojaVendaProduto entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVenda);
        }
    
        [Insert()]
        [LojaVendaProdutoInsertCustomAuthorization()]
        public void InsertLojaVendaProduto(LojaVendaProduto entity)
        {
            // Insert variant; skipped when the owning sale is being deleted.
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }
    
        [Delete()]
        [LojaVendaProdutoDeleteCustomAuthorization()]
        public void DeleteLojaVendaProduto(LojaVendaProduto entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            // Delete variant passing the sale as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }
    
        /// <summary>
        /// LojaVendaPromocao is keyed on LojaVenda and is the parent checked by the
        /// LojaVendaPromocaoCupom handlers.
        /// </summary>
        [Update()]
        [LojaVendaPromocaoUpdateCustomAuthorization()]
        public void UpdateLojaVendaPromocao(LojaVendaPromocao entity)
        {
            // Returns early when the sale is Delete; any LojaVendaPromocaoCupom under this row
            // then checks this row's own operation, not the sale's.
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVenda);
        }
    
        [Insert()]
        [LojaVendaPromocaoInsertCustomAuthorization()]
        public void InsertLojaVendaPromocao(LojaVendaPromocao entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            // Insert variant passing the sale as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }
    
        [Delete()]
        [LojaVendaPromocaoDeleteCustomAuthorization()]
        public void DeleteLojaVendaPromocao(LojaVendaPromocao entity)
        {
            if (!entity.LojaVenda.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVenda) == ChangeOperation.Delete) return;
    
            // Delete variant with the same sale guard.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }
    
        /// <summary>
        /// LojaVendaPromocaoCupom is keyed on LojaVendaPromocao, the deepest level under LojaVenda
        /// in this part.
        /// </summary>
        [Update()]
        [LojaVendaPromocaoCupomUpdateCustomAuthorization()]
        public void UpdateLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
            // Example: LojaVendaPromocao M is Delete and cupom K under M is Update;
            // GetChangeOperation(M) returns Delete and K's update is skipped.
            if (!entity.LojaVendaPromocao.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) == ChangeOperation.Delete) return;
    
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaPromocao);
        }
    
        [Insert()]
        [LojaVendaPromocaoCupomInsertCustomAuthorization()]
        public void InsertLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
            if (!entity.LojaVendaPromocao.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) == ChangeOperation.Delete) return;
    
            // Insert variant passing the LojaVendaPromocao as parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaPromocao);
        }
    
        [Delete()]
        [LojaVendaPromocaoCupomDeleteCustomAuthorization()]
        public void DeleteLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
            if (!entity.LojaVendaPromocao.IsNull() && !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) == ChangeOperation.Delete) return;
    
            // Delete variant with the same guard.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaPromocao);
        }
    
    
        /// <summary>
        /// LojaEventosLog stands outside the payment hierarchy: no parent guard and a null parent,
        /// like LojaVendaPgto.
        /// </summary>
        [Update()]
        [LojaEventosLogUpdateCustomAuthorization()]
        public void UpdateLojaEventosLog(LojaEventosLog entity)
        {
            // Applied unconditionally with a null parent, whatever other entities in the same
            // submit are doing.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
    
        [Insert()]
        [LojaEventosLogInsertCustomAuthorization()]
        public void InsertLojaEventosLog(LojaEventosLog entity)
        {
            // Insert variant; same unconditional path.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    
        [Delete()]
        [LojaEventosLogDeleteCustomAuthorization()]
        public void DeleteLojaEventosLog(LojaEventosLog entity)
        {
            // Delete variant; same unconditional path.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
