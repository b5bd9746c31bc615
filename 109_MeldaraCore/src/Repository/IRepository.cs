/*
 * Declares the generic contract that every other repository interface here extends, except
 * IInformationSchemaRepository. It covers querying, reads by ID, key or predicate, paged reads,
 * and insert, merge, save and delete on single entities or ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Meldara.Core.Repository
{
	/// <summary>
	/// Interfaces de manipulação da entidade T.
	/// </summary>
	/// <typeparam name="T">Classe de tipagem da interface.</typeparam>
	public interface IRepository<T>
	{
		/// <summary>
		/// Returns IQueryable, so callers can compose further operators and execution is deferred
		/// until enumeration.
		/// </summary>
		IQueryable<T> Query();
		/// <summary>
		/// stateless defaults to true here and in GetByUniqueKey, so omitting it selects the
		/// stateless variant.
		/// </summary>
		List<T> Get(Expression<Func<T, bool>> filter, bool stateless = true);
		List<T> GetAll();
		List<T> GetAllStateless();
		/// <summary>
		/// totalRow is passed by ref, so the implementation can assign it and the caller reads the
		/// new value after the call.
		/// </summary>
		List<T> GetAll(int page, int pageSize, int skip, ref int totalRow);
		List<T> GetAll(int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		T GetById(int id);
		T GetStatelessById(int id);
		T GetByUniqueKey(T entity, bool stateless = true);
		T GetSingleOrDefault(Expression<Func<T, bool>> expression);
		T InsertWithReturn(T entity);
		T Merge(T detachedInstance);
		void SaveOrUpdate(T entity);
		void Delete(int id);
		void Delete(T entity);
		void DeleteRange(int[] idsToDelete);
		void InsertRange(List<T> entities);
		void UpdateRange(List<T> entities);
	}
}
