/*
 * Serves one domain service's tax-row paged query, row counts for three tables, and insert, update
 * and delete for LojaCfSat plus insert and update for LojaCfSatItem. Each query or count turns a
 * serialized EntitySearch list into an Entity SQL filter string with ObjectParameters and runs it
 * on the matching ObjectContext set. Write methods share the IsSecure flag: once an explicit
 * authorization check passes, it is set true and later checks are skipped. Item writes also read
 * the ChangeSet to see whether the parent is being deleted.
 */
using Beltaro.Tools;
using System;

using System.Data;
using System.Linq;
using System.Collections.Generic;

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlSat{

    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
		#region Query Methods

		#region LojaCfSatImposto

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST, so a long serialized
        /// search string is not bound by URL length.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCfSatImpostoQueryCustomAuthorizationAuto()]
        [LojaCfSatImpostoQueryCustomAuthorization()]
        public IQueryable<LojaCfSatImposto> GetPagedLojaCfSatImposto(System.String serializedEntitySearch, int skip, int take)
        {
            // When the current operation is this method or its JSON twin, the explicit check is
            // left to the attributes on the method; otherwise, or with no context at all, the Auto
            // attribute runs here.
            if (!IsSecure) 
            { 
                // The leading and trailing commas force a whole-name match:
                // ",GetPagedLojaCfSatImposto," is found, but an operation named
                // "PagedLojaCfSatImposto" would not match, since ",PagedLojaCfSatImposto," is not
                // in the list.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaCfSatImposto,GetJsonPagedLojaCfSatImposto,".Contains("," + ServiceContext.Operation.Name + ","))
                {
			        var result = new LojaCfSatImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            // A refused check stops the query before any filter is parsed or run, and
			            // the client gets the attribute's message.
			            throw new DomainException(result.ErrorMessage);
			        }
                    // Marks this service instance as authorized, so any later method on the same
                    // instance skips its own explicit check.
                    IsSecure = true;
                }
            }
            // A null or empty search string gives an empty list, which leads to an empty filter
            // and so to all rows.
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = String.Empty;
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			var entityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto), true);
			// Writes the Entity SQL predicate text into filter and adds its values to parameters,
			// which are passed together to Where below.
			ObjectContextExtensions.GetEntityQueryExpression(entityFiltered, ref filter, parameters, "");
            if (filter.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate that matches every row, so Where still
                // gets a usable expression when there are no criteria.
                filter = "true";
            }
			// LINQ to Entities needs an ordered source before Skip, and this five-column sort also
			// keeps page borders stable from call to call.
			var query = (from entity0 in ObjectContext.LOJA_CF_SAT_IMPOSTO.Where(filter, parameters.ToArray())
			orderby entity0.CODIGO_FILIAL, entity0.ID_IMPOSTO, entity0.ID_LOJA_CF_SAT, entity0.ITEM_IMPRESSAO, entity0.SUB_ITEM_TAMANHO
			select new LojaCfSatImposto
			{ 
				// Each table column maps one to one onto the LojaCfSatImposto property of the same
				// name; no value is computed.
				AgregaAposDesconto  = entity0.AGREGA_APOS_DESCONTO, 
				AgregaAposEncargo  = entity0.AGREGA_APOS_ENCARGO, 
				BaseImposto  = entity0.BASE_IMPOSTO, 
				BaseImpostoLf  = entity0.BASE_IMPOSTO_LF, 
				CodigoFilial  = entity0.CODIGO_FILIAL, 
				DataParaTransferencia  = entity0.DATA_PARA_TRANSFERENCIA, 
				IdImposto  = entity0.ID_IMPOSTO, 
				IdLojaCfSat  = entity0.ID_LOJA_CF_SAT, 
				Incidencia  = entity0.INCIDENCIA, 
				ItemImpressao  = entity0.ITEM_IMPRESSAO, 
				LxStatusRegistro  = entity0.LX_STATUS_REGISTRO, 
				SubItemTamanho  = entity0.SUB_ITEM_TAMANHO, 
				TaxaImposto  = entity0.TAXA_IMPOSTO, 
				TaxaImpostoLf  = entity0.TAXA_IMPOSTO_LF, 
				ValorContabil  = entity0.VALOR_CONTABIL, 
				ValorImposto  = entity0.VALOR_IMPOSTO, 
				ValorImpostoIsento  = entity0.VALOR_IMPOSTO_ISENTO, 
				ValorImpostoLf  = entity0.VALOR_IMPOSTO_LF, 
				ValorImpostoNaoTributavel  = entity0.VALOR_IMPOSTO_NAO_TRIBUTAVEL, 
				ValorImpostoOutros  = entity0.VALOR_IMPOSTO_OUTROS
			});
			// With skip 20 and take 10, rows 21 to 30 of the sorted result come back. Nothing runs
			// yet: the query executes when the caller or the framework enumerates it.
			var pagedResult = query
				.Skip(skip)
				.Take(take);
			return pagedResult;
		}

		/// <summary>
		/// The counting methods never touch IsSecure; their authorization comes from the two
		/// attributes alone.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LojaCfSatQueryCustomAuthorization]
		[LojaCfSatQueryCustomAuthorizationAuto]
		public Int32 GetLojaCfSatCounting(System.String serializedEntitySearch)
		{
			var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = String.Empty;
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			// Search fields are matched against the LojaCfSat type here, so the filter targets the
			// LOJA_CF_SAT table queried below.
			var entityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityFiltered, ref filter, parameters, "");
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
			var query = ObjectContext.LOJA_CF_SAT.Where(filter, parameters.ToArray());
			// Projecting to a constant before Count lets the store count matching rows without
			// loading any columns; an empty search counts the whole table.
			var result = query.Select(entity => 1).Count();
			return result;
		}

		[Invoke(HasSideEffects = true)]
		[LojaCfSatItemQueryCustomAuthorization]
		[LojaCfSatItemQueryCustomAuthorizationAuto]
		public Int32 GetLojaCfSatItemCounting(System.String serializedEntitySearch)
		{
			var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = String.Empty;
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			// The same steps as the LojaCfSat count, but the fields are matched against
			// LojaCfSatItem and the count runs on LOJA_CF_SAT_ITEM.
			var entityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityFiltered, ref filter, parameters, "");
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
			var query = ObjectContext.LOJA_CF_SAT_ITEM.Where(filter, parameters.ToArray());
			var result = query.Select(entity => 1).Count();
			return result;
		}

		[Invoke(HasSideEffects = true)]
		[LojaCfSatImpostoQueryCustomAuthorization()]
		[LojaCfSatImpostoQueryCustomAuthorizationAuto()]
		public Int32 GetLojaCfSatImpostoCounting(System.String serializedEntitySearch)
		{
			var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = String.Empty;
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			// Uses the same entity type and table as GetPagedLojaCfSatImposto, so a client can
			// pass one search string to both and compute the page count.
			var entityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityFiltered, ref filter, parameters, "");
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
			var query = ObjectContext.LOJA_CF_SAT_IMPOSTO.Where(filter, parameters.ToArray());
			var result = query.Select(entity => 1).Count();
			return result;
		}
		#endregion
		#endregion

		#region Update Methods

		#region LojaCfSat
		[Update]
        [LojaCfSatUpdateCustomAuthorization]
        [LojaCfSatUpdateCustomAuthorizationAuto()]
        public void UpdateLojaCfSat(LojaCfSat entity)
        {
            if (!IsSecure) 
            { 
                // Unlike the query's list, this is an exact comparison against one operation name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaCfSat")
                {
			        var result = new LojaCfSatUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            throw new DomainException(result.ErrorMessage);
			        }
                    IsSecure = true;
                }
            }
			// Only registers the update on the ObjectContext; LinqToEntitiesDomainService saves
			// the context after all operations in the change set have run.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
		}

		[Insert]
        [LojaCfSatInsertCustomAuthorization]
        [LojaCfSatInsertCustomAuthorizationAuto()]
        public void InsertLojaCfSat(LojaCfSat entity)
        {
            if (!IsSecure) 
            { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaCfSat")
                {
			        var result = new LojaCfSatInsertCustomAuthorizationAutoAttribute().Authorize(this);
			        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            throw new DomainException(result.ErrorMessage);
			        }
                    IsSecure = true;
                }
            }
			// Registers the new row for insert; the save happens later with the rest of the change
			// set.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
		}

		[Delete]
        [LojaCfSatDeleteCustomAuthorization]
        [LojaCfSatDeleteCustomAuthorizationAuto()]
        public void DeleteLojaCfSat(LojaCfSat entity)
        {
            if (!IsSecure) 
            { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaCfSat")
                {
			        var result = new LojaCfSatDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            throw new DomainException(result.ErrorMessage);
			        }
                    IsSecure = true;
                }
            }
			// Marks the row for delete; item operations for this parent in the same change set
			// read this state through ChangeSet.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
		}
		#endregion
		#region LojaCfSatItem
		[Update]
        [LojaCfSatItemUpdateCustomAuthorization]
        [LojaCfSatItemUpdateCustomAuthorizationAuto()]
        public void UpdateLojaCfSatItem(LojaCfSatItem entity)
        {
            if (!IsSecure) 
            { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaCfSatItem")
                {
			        var result = new LojaCfSatItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            throw new DomainException(result.ErrorMessage);
			        }
                    IsSecure = true;
                }
            }
			// The item change is applied if the parent is null, there is no ChangeSet, or the
			// parent is not being deleted. If one change set deletes a LojaCfSat and updates one
			// of its items, the item update is skipped.
			if (entity.LojaCfSat.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaCfSat) != ChangeOperation.Delete)
			{
				// The parent is passed along with the context so the item's change is applied in
				// relation to it.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaCfSat);
			}
		}

		[Insert]
        [LojaCfSatItemInsertCustomAuthorization]
        [LojaCfSatItemInsertCustomAuthorizationAuto()]
        public void InsertLojaCfSatItem(LojaCfSatItem entity)
        {
            if (!IsSecure) 
            { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaCfSatItem")
                {
			        var result = new LojaCfSatItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
			        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            throw new DomainException(result.ErrorMessage);
			        }
                    IsSecure = true;
                }
            }
			// The same parent-delete guard as in the item update: inserting an item under a parent
			// deleted in the same change set is skipped.
			if (entity.LojaCfSat.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaCfSat) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaCfSat);
			}
		}
		#endregion
		#endregion
	}
}
