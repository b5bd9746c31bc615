/*
 * Supplies the insert, update and delete methods that the domain service calls for entries of a
 * submitted ChangeSet. Handlers that write pass the entity to its ApplyChanges method together
 * with the service's DbContext, the ChangeOperation and, for child rows, the parent entity. The
 * handlers for PrmPromocaoFiltroProduto and CatSkuPrecoBD first ask the ChangeSet whether that
 * parent is being deleted in the same submit, and return without writing if it is. Many types have
 * empty handlers, which accept the operation but write nothing in this class.
 */
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.UXPromocao.BM;
using Beltaro.Tools;
using ChangeSet = System.ServiceModel.DomainServices.Server.ChangeSet;
using ChangeSetEntry = System.ServiceModel.DomainServices.Server.ChangeSetEntry;
using Beltaro.Data;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Skips the write when the owning PrmPromocao is itself marked for deletion in the same
        /// change set, which leaves the filter row to the promotion's delete. With no parent, or no
        /// change set to consult, it falls through to ApplyChanges.
        /// </summary>
        [Delete()]
        public void DeletePrmPromocaoFiltroProduto(PrmPromocaoFiltroProduto entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull())
            {
                if (ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete)
                    return;
            }

            // Unlike the other writing handlers here, the context is passed without a cast to
            // ConectorPRM, and the parent promotion is passed as the fourth argument.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PrmPromocao);
        }


        /// <summary>
        /// Declaring the method is enough for the domain service to accept this operation on this
        /// type from the client; the empty body writes nothing.
        /// </summary>
        [Update]
        public void UpdateArtigoItemDesconto(ArtigoItemDesconto entity)
        {
        }

        [Insert]
        public void InsertArtigoItemDesconto(ArtigoItemDesconto entity)
        {
        }

        [Delete()]
        public void DeleteArtigoItemDesconto(ArtigoItemDesconto entity)
        {
        }

        [Update]
        public void UpdatePromocaoCupomResult(PromocaoCupomResult entity)
        {
        }

        [Insert]
        public void InsertPromocaoCupomResult(PromocaoCupomResult entity)
        {
        }

        [Delete()]
        public void DeletePromocaoCupomResult(PromocaoCupomResult entity)
        {
        }

        [Update]
        public void UpdatePrmPromocaoOfferingSku(PrmPromocaoOfferingSku entity)
        {
        }

        [Insert]
        public void InsertPrmPromocaoOfferingSku(PrmPromocaoOfferingSku entity)
        {
        }

        [Delete()]
        public void DeletePrmPromocaoOfferingSku(PrmPromocaoOfferingSku entity)
        {
        }

        [Update]
        public void UpdatePromotionConsultaCupom(PromotionConsultaCupom entity)
        {
        }

        [Insert]
        public void InsertPromotionConsultaCupom(PromotionConsultaCupom entity)
        {
        }

        [Delete()]
        public void DeletePromotionConsultaCupom(PromotionConsultaCupom entity)
        {
        }

        [Update]
        public void UpdateCatSku(CatSku entity)
        {
        }

        [Insert]
        public void InsertCatSku(CatSku entity)
        {
        }

        [Delete()]
        public void DeleteCatSku(CatSku entity)
        {
        }

        [Update]
        public void UpdateCatArtigoAtributo(CatArtigoAtributo entity)
        {
        }

        [Insert]
        public void InsertCatArtigoAtributo(CatArtigoAtributo entity)
        {
        }

        [Delete()]
        public void DeleteCatArtigoAtributo(CatArtigoAtributo entity)
        {
        }

        [Update]
        public void UpdateCatSkuPreco(CatSkuPreco entity)
        {
        }

        [Insert]
        public void InsertCatSkuPreco(CatSkuPreco entity)
        {
        }

        [Delete()]
        public void DeleteCatSkuPreco(CatSkuPreco entity)
        {
        }

        [Update]
        public void UpdatePromotionImprimePinCode(PromotionImprimePinCode entity)
        {
        }

        [Insert]
        public void InsertPromotionImprimePinCode(PromotionImprimePinCode entity)
        {
        }

        [Delete()]
        public void DeletePromotionImprimePinCode(PromotionImprimePinCode entity)
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException if DbContext is not a ConectorPRM. No parent is
        /// passed and no change-set check is made, so the SKU is applied on its own.
        /// </summary>
        [Update]
        public void UpdateCatSkuBD(CatSkuBD entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertCatSkuBD(CatSkuBD entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        public void DeleteCatSkuBD(CatSkuBD entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Even an update of a price is dropped when its CatSkuBD is being deleted in the same
        /// change set. For example, a submit that deletes a SKU and also edits one of its prices
        /// makes no write for the price here.
        /// </summary>
        [Update]
        public void UpdateCatSkuPrecoBD(CatSkuPrecoBD entity)
        {
            if (!entity.CatSkuBD.IsNull() && !ChangeSet.IsNull())
            {
                if (ChangeSet.GetChangeOperation(entity.CatSkuBD) == ChangeOperation.Delete)
                    return;
            }

            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Update, entity.CatSkuBD);
        }

        /// <summary>
        /// The same parent check applies to inserts: a new price added under a SKU that the same
        /// submit deletes is not applied.
        /// </summary>
        [Insert]
        public void InsertCatSkuPrecoBD(CatSkuPrecoBD entity)
        {
            if (!entity.CatSkuBD.IsNull() && !ChangeSet.IsNull())
            {
                if (ChangeSet.GetChangeOperation(entity.CatSkuBD) == ChangeOperation.Delete)
                    return;
            }

            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Insert, entity.CatSkuBD);
        }

        /// <summary>
        /// A price whose SKU is also being deleted returns early, leaving the price to the SKU's
        /// delete. Otherwise it is deleted with the SKU passed as its parent.
        /// </summary>
        [Delete()]
        public void DeleteCatSkuPrecoBD(CatSkuPrecoBD entity)
        {
            if (!entity.CatSkuBD.IsNull() && !ChangeSet.IsNull())
            {
                if (ChangeSet.GetChangeOperation(entity.CatSkuBD) == ChangeOperation.Delete)
                    return;
            }

            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Delete, entity.CatSkuBD);
        }

        /// <summary>
        /// Attribute rows have no parent check and are applied with a null parent for all three
        /// operations.
        /// </summary>
        [Update]
        public void UpdateCatArtigoAtributoBD(CatArtigoAtributoBD entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertCatArtigoAtributoBD(CatArtigoAtributoBD entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        public void DeleteCatArtigoAtributoBD(CatArtigoAtributoBD entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// These result types have empty handlers, so submitting changes to them succeeds without
        /// any database write.
        /// </summary>
        [Update]
        public void UpdateCheckPromotionsCustomerResult(CheckPromotionsCustomerResult entity)
        {
        }

        [Insert]
        public void InsertCheckPromotionsCustomerResult(CheckPromotionsCustomerResult entity)
        {
        }

        [Delete()]
        public void DeleteCheckPromotionsCustomerResult(CheckPromotionsCustomerResult entity)
        {
        }

        [Update]
        public void UpdateActivePromotionsResult(ActivePromotionsResult entity)
        {

        }

        [Insert]
        public void InsertActivePromotionsResult(ActivePromotionsResult entity)
        {

        }

        [Delete()]
        public void DeleteActivePromotionsResult(ActivePromotionsResult entity)
        {

        }

        [Update]
        public void UpdatePromotionProduct(PromotionProduct entity)
        {
        }

        [Insert]
        public void InsertPromotionProduct(PromotionProduct entity)
        {
        }

        [Delete()]
        public void DeletePromotionProduct(PromotionProduct entity)
        {
        }

        [Update]
        public void UpdatePromotionProductResult(PromotionProductResult entity)
        {
        }

        [Insert]
        public void InsertPromotionProductResult(PromotionProductResult entity)
        {
        }

        [Delete()]
        public void DeletePromotionProductResult(PromotionProductResult entity)
        {
        }

        /// <summary>
        /// Barcodes follow the same pattern as CatSkuBD: a cast to ConectorPRM, a null parent and
        /// no change-set check.
        /// </summary>
        [Update]
        public void UpdateCatSkuCodigoBarra(CatSkuCodigoBarra entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertCatSkuCodigoBarra(CatSkuCodigoBarra entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        public void DeleteCatSkuCodigoBarra(CatSkuCodigoBarra entity)
        {
            entity.ApplyChanges((ConectorPRM)this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// AuthInformation changes are accepted and then discarded here, as with the other empty
        /// handlers.
        /// </summary>
        [Update]
        public void UpdateAuthInformation(AuthInformation entity)
        {
        }

        [Insert]
        public void InsertAuthInformation(AuthInformation entity)
        {
        }

        [Delete()]
        public void DeleteAuthInformation(AuthInformation entity)
        {
        }

        [Update]
        public void UpdatePromotionCupom(PromotionCupom entity)
        {
        }

        [Insert]
        public void InsertPromotionCupom(PromotionCupom entity)
        {
        }

        [Delete()]
        public void DeletePromotionCupom(PromotionCupom entity)
        {
        }
    }
}
