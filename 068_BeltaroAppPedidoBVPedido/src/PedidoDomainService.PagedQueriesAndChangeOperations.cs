/*
 * Builds paged and counted read queries over two tables, and routes insert, update and delete
 * operations for PosPedido, its child records and PosAdmCartao to each entity's ApplyChanges
 * against the shared this.DbContext. Each query first deserializes a filter list, adjusts it with
 * GetExcludedFilters, maps its fields to filter data keys for the target type, and turns it into
 * an Entity SQL predicate plus an ObjectParameter list. Paged methods may append a second
 * predicate from jEntitySearch, then order by key, project into a new object and apply Skip/Take.
 * The child change methods return without applying anything when their parent PosPedido is itself
 * being deleted in the same ChangeSet.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;

    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;

    public partial class PedidoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns one page of LjvRepositorioDocumento rows matching the combined filters; the
        /// Ignore attribute keeps it out of the exposed domain operations, so it is meant for
        /// server-side callers.
        /// </summary>
        [Ignore]
        public IQueryable<LjvRepositorioDocumento> GetPagedLjvRepositorioDocumento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty serialized filter yields an empty list, which later produces an
            // empty expression and so the match-all predicate.
            List<Beltaro.Tools.EntitySearch> itemsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> searchExpressionParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions are applied before the field mapping, so only the adjusted list is mapped
            // and turned into the expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(itemsEntitySearch, this.GetExcludedFilters());
            var itemsEntitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(itemsEntitySearch, typeof(LjvRepositorioDocumento), true);
            // Writes the predicate text through the ref argument and adds its parameters to
            // searchExpressionParameters; the same list is handed to the jEntitySearch conversion
            // below, so both predicates share one parameter array.
            itemsEntitySearchAdjusted.GetEntityQueryExpression(ref searchExpression, searchExpressionParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the extra expression to Entity SQL using the model from GetEDM,
                // possibly appending further parameters to the shared list.
                string jpredicate = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, searchExpressionParameters);
                // " And " is inserted only when a predicate already exists: "a" plus "b" gives "a
                // And b", while empty plus "b" gives just "b".
                if (!jpredicate.IsNullOrEmpty()) searchExpression += ((searchExpression.IsNullOrEmpty() ? "" : " And ")) + jpredicate;
            }
            // An empty expression becomes "true" so Where still receives a valid predicate, one
            // that matches every row.
            if (searchExpression.IsNullOrEmpty()) searchExpression = "true";
            // LINQ to Entities needs a sorted query before Skip, so ordering by ID_DOCUMENTO gives
            // stable pages; with skip 20 and take 10 the result is rows 21 to 30 in key order. The
            // projection copies seven columns into a new LjvRepositorioDocumento.
            return this.DbContext.LJV_REPOSITORIO_DOCUMENTO.Where(searchExpression, searchExpressionParameters.ToArray()).OrderBy(entity0 => entity0.ID_DOCUMENTO).Select(entity0 => new LjvRepositorioDocumento
            {
                ConteudoDocumento = entity0.CONTEUDO_DOCUMENTO,
                DiretorioDocumento = entity0.DIRETORIO_DOCUMENTO,
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdDocumento = entity0.ID_DOCUMENTO,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                LxTipoDocumento = entity0.LX_TIPO_DOCUMENTO
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts LjvRepositorioDocumento rows for a filter built the same way as the paged
        /// query's; it takes no jEntitySearch, so its predicate comes only from
        /// serializedEntitySearch.
        /// </summary>
        [Ignore]
        public int GetLjvRepositorioDocumentoCounting(string serializedEntitySearch)
        {
            List<Beltaro.Tools.EntitySearch> itemsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> searchExpressionParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(itemsEntitySearch, this.GetExcludedFilters());
            var itemsEntitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(itemsEntitySearch, typeof(LjvRepositorioDocumento), true);
            itemsEntitySearchAdjusted.GetEntityQueryExpression(ref searchExpression, searchExpressionParameters);
            // Same fallback as the paged query: no filters means every row is counted.
            if (searchExpression.IsNullOrEmpty()) searchExpression = "true";
            // Projecting to a constant before Count leaves no entity columns in the projection;
            // the result is the number of rows matching the predicate.
            return this.DbContext.LJV_REPOSITORIO_DOCUMENTO.Where(searchExpression, searchExpressionParameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Pages PosMotivoDesconto rows with the same filter pipeline as the document query,
        /// ordered by ID_MOTIVO_DESCONTO so Skip/Take is stable.
        /// </summary>
        [Ignore]
        public IQueryable<PosMotivoDesconto> GetPagedPosMotivoDesconto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> itemsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> searchExpressionParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(itemsEntitySearch, this.GetExcludedFilters());
            var itemsEntitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(itemsEntitySearch, typeof(PosMotivoDesconto), true);
            itemsEntitySearchAdjusted.GetEntityQueryExpression(ref searchExpression, searchExpressionParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jpredicate = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, searchExpressionParameters);
                // Joins the extra predicate with " And " only when the serialized filters already
                // produced one.
                if (!jpredicate.IsNullOrEmpty()) searchExpression += ((searchExpression.IsNullOrEmpty() ? "" : " And ")) + jpredicate;
            }
            if (searchExpression.IsNullOrEmpty()) searchExpression = "true";
            // Only three columns are copied into each PosMotivoDesconto result.
            return this.DbContext.POS_MOTIVO_DESCONTO.Where(searchExpression, searchExpressionParameters.ToArray()).OrderBy(entity0 => entity0.ID_MOTIVO_DESCONTO).Select(entity0 => new PosMotivoDesconto
            {
                DescMotivoDesconto = entity0.DESC_MOTIVO_DESCONTO,
                IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                CodigoDesconto = entity0.CODIGO_DESCONTO
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts PosMotivoDesconto rows for the serialized filters alone; jEntitySearch is not
        /// accepted here.
        /// </summary>
        [Ignore]
        public int GetPosMotivoDescontoCounting(string serializedEntitySearch)
        {
            List<Beltaro.Tools.EntitySearch> itemsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> searchExpressionParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(itemsEntitySearch, this.GetExcludedFilters());
            var itemsEntitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(itemsEntitySearch, typeof(PosMotivoDesconto), true);
            itemsEntitySearchAdjusted.GetEntityQueryExpression(ref searchExpression, searchExpressionParameters);
            if (searchExpression.IsNullOrEmpty()) searchExpression = "true";
            // Counts the filtered rows without loading entity data; an empty filter counts the
            // whole table.
            return this.DbContext.POS_MOTIVO_DESCONTO.Where(searchExpression, searchExpressionParameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// PosPedido is the root entity: its operations pass no parent and apply no ChangeSet
        /// check.
        /// </summary>
        [Update]
        public void UpdatePosPedido(PosPedido entity)
        {
            // The whole change is handed to the entity's ApplyChanges with the operation kind;
            // this method adds no logic of its own.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertPosPedido(PosPedido entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeletePosPedido(PosPedido entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Child of PosPedido; the update is tied to the parent passed as the last argument.
        /// </summary>
        [Update]
        public void UpdatePosPedidoVendedor(PosPedidoVendedor entity)
        {
            // If the parent order is marked Delete in this ChangeSet, the child is skipped and
            // nothing is applied for it; a null parent or a null ChangeSet lets the call go
            // through.
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            // Passes the parent PosPedido so ApplyChanges receives the owning order along with the
            // child.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PosPedido);
        }

        /// <summary>
        /// Inserts a seller record for an order unless that order is being deleted in the same
        /// ChangeSet.
        /// </summary>
        [Insert]
        public void InsertPosPedidoVendedor(PosPedidoVendedor entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PosPedido);
        }

        /// <summary>
        /// Deletes are also skipped when the parent is being deleted, so no separate delete is
        /// applied for this child in that case.
        /// </summary>
        [Delete]
        public void DeletePosPedidoVendedor(PosPedidoVendedor entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PosPedido);
        }

        /// <summary>
        /// Payment rows follow the same parent-delete guard and parent argument as the seller rows.
        /// </summary>
        [Update]
        public void UpdatePosPedidoPgto(PosPedidoPgto entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PosPedido);
        }

        /// <summary>
        /// An insert of a payment under an order marked Delete is dropped silently rather than
        /// raising an error.
        /// </summary>
        [Insert]
        public void InsertPosPedidoPgto(PosPedidoPgto entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PosPedido);
        }

        [Delete]
        public void DeletePosPedidoPgto(PosPedidoPgto entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PosPedido);
        }

        /// <summary>
        /// Item rows use the same pattern: check the parent's ChangeOperation, then apply with the
        /// parent attached.
        /// </summary>
        [Update]
        public void UpdatePosPedidoItem(PosPedidoItem entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PosPedido);
        }

        /// <summary>
        /// GetChangeOperation is queried for the parent only when both the parent and the ChangeSet
        /// are non-null.
        /// </summary>
        [Insert]
        public void InsertPosPedidoItem(PosPedidoItem entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PosPedido);
        }

        [Delete]
        public void DeletePosPedidoItem(PosPedidoItem entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PosPedido);
        }

        /// <summary>
        /// Delivery rows follow the identical guard; a change to the guard must be repeated in
        /// every child operation to stay consistent.
        /// </summary>
        [Update]
        public void UpdatePosPedidoEntrega(PosPedidoEntrega entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PosPedido);
        }

        [Insert]
        public void InsertPosPedidoEntrega(PosPedidoEntrega entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PosPedido);
        }

        [Delete]
        public void DeletePosPedidoEntrega(PosPedidoEntrega entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PosPedido);
        }

        /// <summary>
        /// Promotion rows are handled like the other children of PosPedido.
        /// </summary>
        [Update]
        public void UpdatePosPedidoVendaPromocao(PosPedidoVendaPromocao entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PosPedido);
        }

        [Insert]
        public void InsertPosPedidoVendaPromocao(PosPedidoVendaPromocao entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PosPedido);
        }

        [Delete]
        public void DeletePosPedidoVendaPromocao(PosPedidoVendaPromocao entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PosPedido);
        }

        /// <summary>
        /// Discount rows are handled like the other children of PosPedido, with the same early
        /// return.
        /// </summary>
        [Update]
        public void UpdatePosPedidoDesconto(PosPedidoDesconto entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PosPedido);
        }

        [Insert]
        public void InsertPosPedidoDesconto(PosPedidoDesconto entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PosPedido);
        }

        [Delete]
        public void DeletePosPedidoDesconto(PosPedidoDesconto entity)
        {
            if (!entity.PosPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PosPedido).Equals(ChangeOperation.Delete)) return;
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PosPedido);
        }

        /// <summary>
        /// PosAdmCartao is handled as a root entity, with no parent argument and no ChangeSet
        /// check.
        /// </summary>
        [Update]
        public void UpdatePosAdmCartao(PosAdmCartao entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Only Update and Insert are declared for PosAdmCartao here, with no Delete operation
        /// alongside them.
        /// </summary>
        [Insert]
        public void InsertPosAdmCartao(PosAdmCartao entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
    }
}
