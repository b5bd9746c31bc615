/*
 * Serves the counting and write operations of a domain service for LojaReserva and
 * LojaReservaProduto over the POS9522 object context. The counting methods turn a serialized list
 * of EntitySearch filters into an Entity SQL where clause with ObjectParameters, run it against
 * the matching entity set and return the row count. The write methods pass each entity to
 * ApplyChanges with the operation they stand for. The product methods also pass the parent
 * LojaReserva, and do nothing when the change set is deleting that parent. Each write method
 * carries its own authorization attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;

    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {

		/// <summary>
        /// Retorna a contagem de registros conforme o filtro utilizado
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta.</param>
        /// <returns>Integer com a contagem de registros retornados pela consulta</returns>
        [Invoke(HasSideEffects = true)]
		public int GetLojaReservaCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list, which leads to a count of every
            // row.
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The filters are rewritten by ReplaceFieldToFilterDataKey against the LojaReserva
            // type before GetEntityQueryExpression fills whereClause and parameters by reference.
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaReserva), true);
            customEntitySearchList.GetEntityQueryExpression(ref whereClause, parameters);
            
            // With no filters the clause stays empty, and the literal true keeps Where valid so
            // that it matches every row.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            
            // The string overload of ObjectQuery.Where treats whereClause as an Entity SQL
            // predicate bound with the collected parameters; nothing runs against the database
            // until Count.
            ObjectQuery<global::Beltaro.POS9522.EDM.LOJA_RESERVA> approvalRequest = this.ObjectContext.LOJA_RESERVA.Where(whereClause, parameters.ToArray());
            
            ParameterExpression e = Expression.Parameter(typeof(global::Beltaro.POS9522.EDM.LOJA_RESERVA), "entity");
            // Projecting each row to the constant 1 through a hand-built lambda (entity => 1) lets
            // Count run as a database query without loading the entities.
            return approvalRequest.Select(Expression.Lambda<Func<global::Beltaro.POS9522.EDM.LOJA_RESERVA, int>>(Expression.Constant(1), new ParameterExpression[] { e })).Count();
        }

		/// <summary>
		/// Same steps as GetLojaReservaCounting, but over LOJA_RESERVA_PRODUTO, with the filters
		/// rewritten against the LojaReservaProduto type; it only reads, though it is marked
		/// HasSideEffects.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public int GetLojaReservaProdutoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaReservaProduto), true);
            customEntitySearchList.GetEntityQueryExpression(ref whereClause, parameters);
            
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            
            ObjectQuery<global::Beltaro.POS9522.EDM.LOJA_RESERVA_PRODUTO> approvalRequest = this.ObjectContext.LOJA_RESERVA_PRODUTO.Where(whereClause, parameters.ToArray());
            
            ParameterExpression e = Expression.Parameter(typeof(global::Beltaro.POS9522.EDM.LOJA_RESERVA_PRODUTO), "entity");
            return approvalRequest.Select(Expression.Lambda<Func<global::Beltaro.POS9522.EDM.LOJA_RESERVA_PRODUTO, int>>(Expression.Constant(1), new ParameterExpression[] { e })).Count();
        }

		/// <summary>
        /// LjEtlLojaReservaDomainService update method for LojaReserva.
        /// </summary>
        /// <param name="entity">LojaReserva entity to update</param>
		[LojaReservaUpdateCustomAuthorization]
        [Update]
        public void UpdateLojaReserva(LojaReserva entity)
        {
            // ApplyChanges gets the object context and the Update operation; for a LojaReserva no
            // parent entity is passed.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// LjEtlLojaReservaDomainService insert method for LojaReserva.
        /// </summary>
        /// <param name="entity">LojaReserva entity to insert</param>
        [LojaReservaInsertCustomAuthorization]
		[Insert]
        public void InsertLojaReserva(LojaReserva entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// LjEtlLojaReservaDomainService delete method for LojaReserva.
        /// </summary>
        /// <param name="entity">LojaReserva entity to delete</param>
		[LojaReservaDeleteCustomAuthorization]
        [Delete]
        public void DeleteLojaReserva(LojaReserva entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// LjEtlLojaReservaDomainService update method for LojaReservaProduto.
        /// </summary>
        /// <param name="entity">LojaReservaProduto entity to update</param>
		[LojaReservaProdutoUpdateCustomAuthorization]
        [Update]
        public void UpdateLojaReservaProduto(LojaReservaProduto entity)
        {
			// The call is skipped only when the change set is deleting this row's parent
			// LojaReserva. It runs if the parent is null, if there is no change set, or if the
			// parent has any other operation. For example, in a submit that deletes a reservation
			// and updates one of its products, the product update is ignored here.
			if (entity.LojaReserva.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaReserva) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaReserva);
			}
        }

        /// <summary>
        /// LjEtlLojaReservaDomainService insert method for LojaReservaProduto.
        /// </summary>
        /// <param name="entity">LojaReservaProduto entity to insert</param>
        [LojaReservaProdutoInsertCustomAuthorization]
		[Insert]
        public void InsertLojaReservaProduto(LojaReservaProduto entity)
        {
			// Same parent check as the update, so a product inserted under a reservation that is
			// being deleted in the same submit is ignored.
			if (entity.LojaReserva.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaReserva) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaReserva);
			}
        }

        /// <summary>
        /// LjEtlLojaReservaDomainService delete method for LojaReservaProduto.
        /// </summary>
        /// <param name="entity">LojaReservaProduto entity to delete</param>
		[LojaReservaProdutoDeleteCustomAuthorization]
        [Delete]
        public void DeleteLojaReservaProduto(LojaReservaProduto entity)
        {
			// Same parent check. When it passes, the parent is handed to ApplyChanges along with
			// the Delete operation.
			if (entity.LojaReserva.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaReserva) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaReserva);
			}
        }
    }
}
