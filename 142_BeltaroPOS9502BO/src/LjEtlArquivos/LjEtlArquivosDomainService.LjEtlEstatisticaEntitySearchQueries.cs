/*
 * Query operations that read ETL process and statistics rows through the entity context, filtered
 * by a serialized list of search criteria, and hand back lightweight objects built from a few
 * columns. Each main query checks authorization, deserializes the criteria, turns them into a
 * where string plus parameters, applies that predicate to the entity set, and projects each row
 * through a hand-built expression tree. The Json variants only delegate to the matching main query
 * with the same argument. The IsSecure flag is shared per instance: once one explicit check
 * passes, later calls on the same instance skip it.
 */
namespace Beltaro.POS9502.BO.LjEtlArquivos
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;

	public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
	{

		/// <summary>
		/// Builds an unexecuted query of LjEtlProcesso objects from LJ_ETL_PROCESSO rows matching
		/// the serialized criteria, copying five columns per row.
		/// </summary>
		[LjEtlProcessoQueryCustomAuthorization]
		[LjEtlProcessoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Once an explicit check on this instance has passed, every later query on it skips
			// the whole block.
			if (!this.IsSecure)
			{
				// The explicit check runs when there is no authorization or service context, or
				// when the current operation is not one of the two listed names. Wrapping both
				// sides in commas makes the match exact: an operation named "GetLjEtlProcesso"
				// becomes ",GetLjEtlProcesso," and is not found, so a mere prefix of a listed name
				// still gets checked.
				if (this.AuthorizationContext == null
				 || this.ServiceContext == null || this.ServiceContext.Operation == null
				 || !(",GetLjEtlProcessoByEntitySearchNoAssociations,GetJsonLjEtlProcessoByEntitySearchNoAssociations,".Contains("," + (this.ServiceContext.Operation.Name) + ","))
				 )
				{
					// A fresh instance of the attribute type that decorates this method runs the
					// same rule directly against this service.
					var validateResult = (new LjEtlProcessoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (validateResult != AuthorizationResult.Allowed)
					{
						// A denied check stops the query here, before any criteria are read, and
						// IsSecure stays false.
						throw new DomainException(validateResult.ErrorMessage);
					}
					else
					{
						// Recorded so nested or later queries on this instance do not repeat the
						// check.
						this.IsSecure = true;
					}

				}
			}

			// A null or empty string yields an empty list, which leads to an unfiltered query over
			// every row.
			List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string pWhereClause = String.Empty;
			var pParameters = new List<System.Data.Objects.ObjectParameter>();

			// The returned list, not the original one, feeds the where-clause builder; the entity
			// type tells the helper which class the criteria apply to.
			List<EntitySearch> entitiesSearchWithoutKey = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LjEtlProcesso), true);

			// Fills pWhereClause through the ref argument and adds the matching values to
			// pParameters, so the clause text and the parameter list must stay paired.
			ObjectContextExtensions.GetEntityQueryExpression(entitiesSearchWithoutKey, ref pWhereClause, pParameters);
			if (pWhereClause.IsNullOrEmpty())
			{
				// An empty list of criteria leaves the clause empty; the Entity SQL literal "true"
				// makes the predicate keep all rows instead of passing an empty predicate.
				pWhereClause = "true";
			}

			// Only composes the filter; nothing reaches the database until the returned query is
			// enumerated.
			var selectQuery = this.ObjectContext.LJ_ETL_PROCESSO.Where(pWhereClause, pParameters.ToArray());

			// Construção do código necessário para filtrar as entidades do contexto...
			var xLjEtlProcessoEntity = Expression.Parameter(typeof(SolsaDex.EDM.LJ_ETL_PROCESSO), "entity0");
			// Parameterless constructor of the result type; if it had none, GetConstructor would
			// return null and Expression.New would throw.
			var xEntityConstructorExpression = Expression.New(typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlProcesso).GetConstructor(new Type[] { }));
			// Each binding pairs a result-type setter with the entity getter of the same column,
			// for example set_CodRetorno (Int32) with get_COD_RETORNO. The getter's return type
			// must match the setter's parameter type, or Expression.Bind throws when the query is
			// built.
			MemberBinding[] xBindings = { 
                     Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlProcesso).GetMethod("set_CodRetorno", new Type[]{typeof(Int32)}) ,Expression.Property(xLjEtlProcessoEntity, typeof(SolsaDex.EDM.LJ_ETL_PROCESSO).GetMethod("get_COD_RETORNO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlProcesso).GetMethod("set_CriticaProcesso", new Type[]{typeof(System.String)}) ,Expression.Property(xLjEtlProcessoEntity, typeof(SolsaDex.EDM.LJ_ETL_PROCESSO).GetMethod("get_CRITICA_PROCESSO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlProcesso).GetMethod("set_DataHoraProcesso", new Type[]{typeof(System.DateTime)}) ,Expression.Property(xLjEtlProcessoEntity, typeof(SolsaDex.EDM.LJ_ETL_PROCESSO).GetMethod("get_DATA_HORA_PROCESSO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlProcesso).GetMethod("set_IdEtlArquivo", new Type[]{typeof(Int32)}) ,Expression.Property(xLjEtlProcessoEntity, typeof(SolsaDex.EDM.LJ_ETL_PROCESSO).GetMethod("get_ID_ETL_ARQUIVO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlProcesso).GetMethod("set_IdEtlProcesso", new Type[]{typeof(Int32)}) ,Expression.Property(xLjEtlProcessoEntity, typeof(SolsaDex.EDM.LJ_ETL_PROCESSO).GetMethod("get_ID_ETL_PROCESSO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null)))};
			// Equivalent to new LjEtlProcesso { CodRetorno = entity0.COD_RETORNO, ... } for the
			// five bindings above.
			var xMemberInitExpression = Expression.MemberInit(xEntityConstructorExpression, xBindings);
			// Because the projection is an expression tree and not a compiled delegate, the
			// provider translates it so only the bound columns are selected.
			var xQuery = selectQuery.Select(Expression.Lambda<Func<SolsaDex.EDM.LJ_ETL_PROCESSO, LjEtlProcesso>>(xMemberInitExpression, xLjEtlProcessoEntity));
			// Returned unexecuted, so sorting or paging composed later by the caller runs in the
			// same database query.
			return xQuery;
		}

		/// <summary>
		/// Declared without side effects; it returns exactly what GetLjEtlEstatisticaByEntitySearch
		/// returns. Its name is in that method's allowed list, so calling through here does not
		/// trigger the explicit check there.
		/// </summary>
		[LjEtlEstatisticaQueryCustomAuthorization]
		[LjEtlEstatisticaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearch(string serializedEntitySearch)
		{
			return GetLjEtlEstatisticaByEntitySearch(serializedEntitySearch);
		}


		/// <summary>
		/// Same pipeline as the process query, over LJ_ETL_ESTATISTICA, producing LjEtlEstatistica
		/// objects with six copied columns.
		/// </summary>
		[LjEtlEstatisticaQueryCustomAuthorization]
		[LjEtlEstatisticaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearch(string serializedEntitySearch)
		{
			// Same per-instance skip as in the other queries; a check passed by any of them also
			// covers this one.
			if (!this.IsSecure)
			{
				// Only this method's own operation name and its Json variant bypass the explicit
				// check.
				if (this.AuthorizationContext == null
				 || this.ServiceContext == null || this.ServiceContext.Operation == null
				 || !(",GetLjEtlEstatisticaByEntitySearch,GetJsonLjEtlEstatisticaByEntitySearch,".Contains("," + (this.ServiceContext.Operation.Name) + ","))
				 )
				{
					// Uses the statistics authorization rule, not the process rule.
					var validateResult = (new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (validateResult != AuthorizationResult.Allowed)
					{
						// Denial throws before the criteria string is deserialized.
						throw new DomainException(validateResult.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}

				}
			}

			// Null or empty criteria produce an empty list and therefore every statistics row.
			List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string pWhereClause = String.Empty;
			var pParameters = new List<System.Data.Objects.ObjectParameter>();

			// The statistics type is passed so the criteria are resolved against LjEtlEstatistica.
			List<EntitySearch> entitiesSearchWithoutKey = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LjEtlEstatistica), true);

			ObjectContextExtensions.GetEntityQueryExpression(entitiesSearchWithoutKey, ref pWhereClause, pParameters);
			// Guard for the no-criteria case, as in the process query.
			if (pWhereClause.IsNullOrEmpty())
			{
				pWhereClause = "true";
			}

			// Deferred filter over the statistics entity set using the built predicate and its
			// parameters.
			var selectQuery = this.ObjectContext.LJ_ETL_ESTATISTICA.Where(pWhereClause, pParameters.ToArray());

			// Construção do código necessário para filtrar as entidades do contexto...
			var xLjEtlEstatisticaEntity = Expression.Parameter(typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA), "entity0");
			var xEntityConstructorExpression = Expression.New(typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetConstructor(new Type[] { }));
			// DataHoraUltimoProcesso is bound as a nullable DateTime and IdEtlTipo as Int16, so
			// the entity columns must keep those exact types for the bindings to build.
			MemberBinding[] xBindings = { 
                     Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_CodigoFilial", new Type[]{typeof(System.String)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_CODIGO_FILIAL", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_DataEstatistica", new Type[]{typeof(System.DateTime)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_DATA_ESTATISTICA", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_DataHoraUltimoProcesso", new Type[]{typeof(System.Nullable<System.DateTime>)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_DATA_HORA_ULTIMO_PROCESSO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_IdEtlTipo", new Type[]{typeof(System.Int16)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_ID_ETL_TIPO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_QtdeErro", new Type[]{typeof(Int32)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_QTDE_ERRO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_QtdeProcessada", new Type[]{typeof(Int32)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_QTDE_PROCESSADA", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null)))};
			var xMemberInitExpression = Expression.MemberInit(xEntityConstructorExpression, xBindings);
			// Projects each filtered row into a new LjEtlEstatistica inside the translated query.
			var xQuery = selectQuery.Select(Expression.Lambda<Func<SolsaDex.EDM.LJ_ETL_ESTATISTICA, LjEtlEstatistica>>(xMemberInitExpression, xLjEtlEstatisticaEntity));
			return xQuery;
		}


		/// <summary>
		/// Thin entry point without side effects that forwards to the NoAssociations statistics
		/// query.
		/// </summary>
		[LjEtlEstatisticaQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[LjEtlEstatisticaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same argument and same result as the method it forwards to.
			return GetLjEtlEstatisticaByEntitySearchNoAssociations(serializedEntitySearch);
		}


		/// <summary>
		/// Same filtering and projection as GetLjEtlEstatisticaByEntitySearch; only the operation
		/// names that bypass the explicit check differ.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LjEtlEstatisticaQueryCustomAuthorization]
		[LjEtlEstatisticaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Skipped when any earlier explicit check passed on this instance.
			if (!this.IsSecure)
			{
				// Bypass names here are this method and its Json variant; the plain statistics
				// query's names are not among them.
				if (this.AuthorizationContext == null
				 || this.ServiceContext == null || this.ServiceContext.Operation == null
				 || !(",GetLjEtlEstatisticaByEntitySearchNoAssociations,GetJsonLjEtlEstatisticaByEntitySearchNoAssociations,".Contains("," + (this.ServiceContext.Operation.Name) + ","))
				 )
				{
					// Same statistics rule as the other statistics query.
					var validateResult = (new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (validateResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(validateResult.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}

				}
			}

			// Empty or null input means no filter at all.
			List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string pWhereClause = String.Empty;
			var pParameters = new List<System.Data.Objects.ObjectParameter>();

			// Resolves the criteria against LjEtlEstatistica before building the clause.
			List<EntitySearch> entitiesSearchWithoutKey = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LjEtlEstatistica), true);

			ObjectContextExtensions.GetEntityQueryExpression(entitiesSearchWithoutKey, ref pWhereClause, pParameters);
			// Falls back to "true" when no criteria produced a clause.
			if (pWhereClause.IsNullOrEmpty())
			{
				pWhereClause = "true";
			}

			// Deferred; the database is queried only when the result is enumerated.
			var selectQuery = this.ObjectContext.LJ_ETL_ESTATISTICA.Where(pWhereClause, pParameters.ToArray());

			// Construção do código necessário para filtrar as entidades do contexto...
			var xLjEtlEstatisticaEntity = Expression.Parameter(typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA), "entity0");
			var xEntityConstructorExpression = Expression.New(typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetConstructor(new Type[] { }));
			// Same six column bindings as the other statistics query; a column added to one copy
			// must be added to both to keep their results alike.
			MemberBinding[] xBindings = { 
                     Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_CodigoFilial", new Type[]{typeof(System.String)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_CODIGO_FILIAL", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_DataEstatistica", new Type[]{typeof(System.DateTime)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_DATA_ESTATISTICA", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_DataHoraUltimoProcesso", new Type[]{typeof(System.Nullable<System.DateTime>)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_DATA_HORA_ULTIMO_PROCESSO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_IdEtlTipo", new Type[]{typeof(System.Int16)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_ID_ETL_TIPO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_QtdeErro", new Type[]{typeof(Int32)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_QTDE_ERRO", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null))),
Expression.Bind(  typeof(global::Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica).GetMethod("set_QtdeProcessada", new Type[]{typeof(Int32)}) ,Expression.Property(xLjEtlEstatisticaEntity, typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA).GetMethod("get_QTDE_PROCESSADA", (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[]{}, null)))};
			var xMemberInitExpression = Expression.MemberInit(xEntityConstructorExpression, xBindings);
			// Builds the typed lambda from entity0 to the initialized LjEtlEstatistica object.
			var xQuery = selectQuery.Select(Expression.Lambda<Func<SolsaDex.EDM.LJ_ETL_ESTATISTICA, LjEtlEstatistica>>(xMemberInitExpression, xLjEtlEstatisticaEntity));
			return xQuery;
		}

		/// <summary>
		/// Paged Json entry point without side effects for LjEtlArquivo data.
		/// </summary>
		[LjEtlArquivoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[LjEtlArquivoQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlArquivo> GetJsonPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take)
		{
			// Passes the criteria string, skip and take through unchanged.
			return GetPagedLjEtlArquivo(serializedEntitySearch, skip, take);
		}
	}
}
