/*
 * Deletes LojaConserto records and inserts, updates and deletes their LojaConsertoItem and
 * LojaConsertoItemMotivo children, each by calling ApplyChanges on the shared ObjectContext with
 * the matching ChangeOperation. For a child, the parent entity is passed along as well. A child
 * operation is skipped when its parent is marked for deletion in the same change set. Each public
 * method has its own custom authorization attribute. Three private static predicates check whether
 * a search targets LojaConserto, and whether a Field expression matches either the FiltroRep or
 * TabelaRep alias or its full expression text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
////BEGIN CUSTOM CODE
//// THIS CODE WILL BE PRESERVED DURING GENERATION.
using System.Web;
////END CUSTOM CODE

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    // Implements application logic using the POS9522 context.
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        #region LojaConserto Custom Code

        /// <summary>
        /// The delete attribute makes this the delete operation for LojaConserto. No change-set
        /// check is made here, because the record has no parent to look up.
        /// </summary>
        [Delete]
        [LojaConsertoDeleteCustomAuthorization]
        public void DeleteLojaConserto(LojaConserto entity)
        {
            // The last argument is null because a top-level record has no parent, unlike the child
            // methods below.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        [Update]
        [LojaConsertoItemUpdateCustomAuthorization]
        public void UpdateLojaConsertoItem(LojaConsertoItem entity)
        {
            // The item is applied when it has no parent, when there is no change set, or when the
            // parent's operation is anything other than Delete. For example, if a LojaConserto and
            // its item are both sent in one submit with the parent marked Delete, this call does
            // nothing.
            if (entity.LojaConserto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConserto) != ChangeOperation.Delete)
            {
                // The parent is passed so that ApplyChanges receives the item together with its
                // owning LojaConserto.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaConserto);
            }
        }

        [Insert]
        [LojaConsertoItemInsertCustomAuthorization]
        public void InsertLojaConsertoItem(LojaConsertoItem entity)
        {
            if (entity.LojaConserto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConserto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaConserto);
            }
        }

        [Delete]
        [LojaConsertoItemDeleteCustomAuthorization]
        public void DeleteLojaConsertoItem(LojaConsertoItem entity)
        {
            if (entity.LojaConserto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConserto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaConserto);
            }
        }

        [Update]
        [LojaConsertoItemMotivoUpdateCustomAuthorization]
        public void UpdateLojaConsertoItemMotivo(LojaConsertoItemMotivo entity)
        {
            // This uses the same guard as the item methods, one level down. A motivo is skipped
            // when its LojaConsertoItem is being deleted in this change set.
            if (entity.LojaConsertoItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConsertoItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaConsertoItem);
            }
        }

        [Insert]
        [LojaConsertoItemMotivoInsertCustomAuthorization]
        public void InsertLojaConsertoItemMotivo(LojaConsertoItemMotivo entity)
        {
            if (entity.LojaConsertoItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConsertoItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaConsertoItem);
            }
        }

        [Delete]
        [LojaConsertoItemMotivoDeleteCustomAuthorization]
        public void DeleteLojaConsertoItemMotivo(LojaConsertoItemMotivo entity)
        {
            if (entity.LojaConsertoItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConsertoItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaConsertoItem);
            }
        }
        #endregion

        //// BEGIN CUSTOM CODE
        //// THIS CODE WILL BE PRESERVED DURING GENERATION.
        private static bool IsLojaConsertoSearch(Tools.EntitySearch e)
        {
            // The comparison is case-sensitive and exact, so "lojaconserto" would not match.
            return e.EntityName == "LojaConserto";
        }
        private static bool IsFiltroRepField(Tools.EntitySearchExpression e)
        {
            // Both the alias and the literal expression string count as the same field, so a
            // search written either way is recognised. The value is compared through ToString, so
            // a null Value would throw here.
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONSERTO.CODIGO_FILIAL");
        }
        private static bool IsTabelaRepField(Tools.EntitySearchExpression e)
        {
            // This follows the same rule as the FiltroRep check: the TabelaRep alias or its quoted
            // literal table-name expression both match.
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CONSERTO'");
        }
        ////END CUSTOM CODE
    }
}
