/*
 * Copies each row of a query into a new object of another type, matching public properties by
 * name, and returns the copies as an in-memory queryable. Later operators on the result therefore
 * run in memory, not at the original source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Beltaro.ETL9001.BO.Classes
{
	public static class QueryableExtensions
	{
		public static IQueryable<TDest> ToDTO<TSource, TDest>(this IQueryable<TSource> source)
		{
			var list = new List<TDest>();
			// The whole source query runs here; an empty source gives an empty result.
			var sourceList = source.ToList();
			Type objDestinyType = typeof(TDest);

			foreach (var item in sourceList)
			{
				TDest newObj = Activator.CreateInstance<TDest>();

				var properties = typeof(TSource).GetProperties();
				foreach (var propSource in properties)
				{
					var propDest = objDestinyType.GetProperty(propSource.Name);
					if (propDest == null)
						continue;
					// Throws when the destination property has no setter or cannot take the source
					// value's type.
					propDest.SetValue(newObj, propSource.GetValue(item, null), null);
				}
				list.Add(newObj);
			}

			return list.AsQueryable();
		}
	}
}
