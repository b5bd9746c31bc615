using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.BO;
using SolsaDex.EDM;
using System.Collections.Generic;

namespace Beltaro.POS9502.BO.LjEtlApi
{
	public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
		#region Object Query Methods
		/// <summary>
		/// This is a query method that returns <see cref="LjEtlProcesso"/> entities through a IQueryable object. This method supports data paging and filtering.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized strings that contains the information from: <see cref="EntitySearch"/>. <code>["withsearch";"withparameters:#param1"]</code></param>
		/// <param name="skip">Skip count</param>
		/// <param name="take">Take count</param>
		/// <returns>IQueryable object that returns <see cref="LjEtlProcesso"/> entities.</returns>
		/// <remarks>Filters format: <code>[SearchField;]Operator:Value:Type</code> <br />Filters examples: <br />1. FieldName:eq:fieldvalue:System.String - FieldName Equals fieldvalue<br />2. Or:eq:1/FieldName:eq:fieldvalue:System.String - FieldName OR Equal fieldvalue<br />3. SearchField;FieldName:eq:fieldvalue:System.String - FieldName Equal fieldValue with multiple fields <br />For more filter operator see: <see cref="FilterOperator"/> </remarks>
        [LjEtlProcessoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlProcesso> GetPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take)
		{
			// A null or empty string yields no filters rather than a deserialization attempt.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string linqWhereClause = string.Empty; 
			List<System.Data.Objects.ObjectParameter> linqParameterClause = new List<System.Data.Objects.ObjectParameter>();
			// Field names in the filters are mapped to data keys of LjEtlProcesso before the
			// expression is built. Filters must therefore name that type's fields.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlProcesso)); 
			// This step fills linqWhereClause and the parameter list together. The clause refers
			// to the parameters by name, so both must be passed to Where as a pair.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref linqWhereClause, linqParameterClause); 
			// An empty predicate is replaced with "true" so that Where still gets a valid
			// expression. With no filters, such as a null or empty serialized string, every row
			// matches.
			if(linqWhereClause.IsNullOrEmpty()) { linqWhereClause = "true"; }
			var linq_ObjectQuery_LJ_ETL_PROCESSO = ObjectContext.LJ_ETL_PROCESSO.Where(linqWhereClause, linqParameterClause.ToArray()); 

			// Skip and Take in LINQ to Entities need ordered input. Ordering by ID_ETL_PROCESSO
			// also keeps pages stable, so a row does not repeat or vanish between consecutive
			// pages.
			IOrderedQueryable<SolsaDex.EDM.LJ_ETL_PROCESSO> linq_Ordered_entity0 = linq_ObjectQuery_LJ_ETL_PROCESSO.OrderBy(entity0 => entity0.ID_ETL_PROCESSO); 
			IQueryable<LjEtlProcesso> linq_selectEntity0 = linq_Ordered_entity0.Select(entity0 => new LjEtlProcesso {CodRetorno = entity0.COD_RETORNO, CriticaProcesso = entity0.CRITICA_PROCESSO, DataHoraProcesso = entity0.DATA_HORA_PROCESSO, IdEtlArquivo = entity0.ID_ETL_ARQUIVO, IdEtlProcesso = entity0.ID_ETL_PROCESSO}); 
			// Paging is applied last, after ordering and projection. Nothing runs here; the
			// returned query executes only when it is enumerated.
			IQueryable<LjEtlProcesso> linq_result = linq_selectEntity0.Skip(skip).Take(take); 
			return linq_result; 
		}
		#endregion

		#region Invoke Methods
		/// <summary>
		/// Counts the <see cref="LjEtlArquivo"/> entities that match the filter and are pending processing.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized strings that contains the information from: <see cref="EntitySearch"/>. <code>["withsearch";"withparameters:#param1"]</code></param>
		/// <returns>Executes the sql query and returns the value from aggregate function.</returns>
		/// <remarks>Filters format: <code>[SearchField;]Operator:Value:Type</code> <br />Filters examples: <br />1. FieldName:eq:fieldvalue:System.String - FieldName Equals fieldvalue<br />2. Or:eq:1/FieldName:eq:fieldvalue:System.String - FieldName OR Equal fieldvalue<br />3. SearchField;FieldName:eq:fieldvalue:System.String - FieldName Equal fieldValue with multiple fields <br />For more filter operator see: <see cref="FilterOperator"/></remarks>
		[Invoke(HasSideEffects = true)]
		public int GetLjEtlArquivoCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string linqWhereClause = string.Empty; var linqWhereParams = new List<System.Data.Objects.ObjectParameter>();
			// Names are mapped against LjEtlArquivo, so the filter applies to file rows, not to
			// their type.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlArquivo)); 
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref linqWhereClause, linqWhereParams); 
			if(linqWhereClause.IsNullOrEmpty()) { linqWhereClause = "true"; }
			var linq_ObjectQuery_LJ_ETL_ARQUIVO = ObjectContext.LJ_ETL_ARQUIVO.Where(linqWhereClause, linqWhereParams.ToArray()); 

            // A file counts as pending only if all of these hold: its next processing time is
            // unset or already past, its type is not inactive, the type's ORIGEM is 2 or 4, and
            // PROCESSADO is below 3. These rules are combined with AND on top of the caller's
            // filter, so callers can narrow the count but never widen it.
            var linqJoinExpression = linq_ObjectQuery_LJ_ETL_ARQUIVO.
                Select(entity => new { entity = entity, entityAl1 = entity.LJ_LX_ETL_TIPO }).
                    Where(@t => ((((@t.entity.DATA_HORA_PROXIMO_PROCESSO == null) || (@t.entity.DATA_HORA_PROXIMO_PROCESSO < DateTime.Now)) &&
                                  (@t.entityAl1.INATIVO == false)) &&
                                 ((@t.entityAl1.ORIGEM == 2) || (@t.entityAl1.ORIGEM == 4))) && (@t.entity.PROCESSADO < 3))
                .Select(@t => 1);
            // Count runs a single aggregate query in the database; no rows are loaded.
            return linqJoinExpression.Count();
		}
		#endregion

        #region Auto generated code

        /// <summary>
        /// Counts the <see cref="LjEtlProcesso"/> entities that match the filter.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized strings that contains the information from: <see cref="EntitySearch"/>. <code>["withsearch";"withparameters:#param1"]</code></param>
        /// <returns>Executes the sql query and returns the value from aggregate function.</returns>
        /// <remarks>Filters format: <code>[SearchField;]Operator:Value:Type</code> <br />Filters examples: <br />1. FieldName:eq:fieldvalue:System.String - FieldName Equals fieldvalue<br />2. Or:eq:1/FieldName:eq:fieldvalue:System.String - FieldName OR Equal fieldvalue<br />3. SearchField;FieldName:eq:fieldvalue:System.String - FieldName Equal fieldValue with multiple fields <br />For more filter operator see: <see cref="FilterOperator"/></remarks>
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlProcessoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string linqWhereClause = string.Empty; var linqWhereParams = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlProcesso)); 
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref linqWhereClause, linqWhereParams); 
            if(linqWhereClause.IsNullOrEmpty()) { linqWhereClause = "true"; }
            var linq_ObjectQuery_LJ_ETL_PROCESSO = ObjectContext.LJ_ETL_PROCESSO.Where(linqWhereClause, linqWhereParams.ToArray()); 

            // Projecting to a constant lets the count skip reading entity columns.
            var linqJoinExpression = linq_ObjectQuery_LJ_ETL_PROCESSO.Select(entity => 1); 
            return linqJoinExpression.Count();
        }

        /// <summary>
        /// This is a query method that returns <see cref="LjLxEtlTipo"/> entities through a IQueryable object. This method supports data paging and filtering.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized strings that contains the information from: <see cref="EntitySearch"/>. <code>["withsearch";"withparameters:#param1"]</code></param>
        /// <param name="skip">Skip count</param>
        /// <param name="take">Take count</param>
        /// <returns>IQueryable object that returns <see cref="LjLxEtlTipo"/> entities.</returns>
        /// <remarks>Filters format: <code>[SearchField;]Operator:Value:Type</code> <br />Filters examples: <br />1. FieldName:eq:fieldvalue:System.String - FieldName Equals fieldvalue<br />2. Or:eq:1/FieldName:eq:fieldvalue:System.String - FieldName OR Equal fieldvalue<br />3. SearchField;FieldName:eq:fieldvalue:System.String - FieldName Equal fieldValue with multiple fields <br />For more filter operator see: <see cref="FilterOperator"/></remarks>
        [LjLxEtlTipoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LjLxEtlTipo> GetJsonPagedLjLxEtlTipo(string serializedEntitySearch, int skip, int take)
        {
            // Returns the same result as GetPagedLjLxEtlTipo with the same arguments. Unlike the
            // methods above, it is marked without side effects.
            return GetPagedLjLxEtlTipo(serializedEntitySearch, skip, take);
        }
        #endregion
	}
}
