namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Http;
	using Beltaro.Tools;

	public partial class LjEtlArquivoWebApiController : ApiController
	{
		/// <summary>
		/// A record read as one entity (a view) copied into another of the same fields, with its child lists, as the ETL
		/// engine (030's ETLUpload) converts a load's entities: a new instance of the target's type takes the item's values,
		/// and each list property of the target, in name order, takes copies of the item's list at the same place.
		/// </summary>
		private static Beltaro.Data.Entity ConvertObject(Type entityClassType, Type entityTargetClassType, Object instantietedEntitieTargetClass, Object item)
		{
			var newEntity = Activator.CreateInstance(instantietedEntitieTargetClass.GetType()) as Beltaro.Data.Entity;
			newEntity.CopyFrom(item);
			ConvertChildren(entityClassType, entityTargetClassType, item, newEntity);
			return newEntity;
		}

		private static void ConvertChildren(Type entityClassType, Type entityTargetClassType, Object item, Beltaro.Data.Entity newEntity)
		{
			var listOriginProperties = entityClassType.GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();
			var listTargetProperties = entityTargetClassType.GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();

			for (int i = 0; i < listTargetProperties.Length; i++)
			{
				var typeName = listTargetProperties[i].PropertyType.UnderlyingSystemType.Name;
				if (!typeName.StartsWith("IList") && !typeName.StartsWith("IEnumerable") && !typeName.StartsWith("IQueryable"))
					continue;

				var childType = listTargetProperties[i].PropertyType.GetGenericArguments().First();
				var children = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(childType));
				newEntity.SetPropertyValue(listTargetProperties[i].Name, children);

				var originChildren = item.GetPropertyValue(listOriginProperties[i].Name) as IEnumerable;
				if (originChildren == null)
					continue;

				foreach (var originChild in originChildren)
				{
					var newChild = Activator.CreateInstance(childType) as Beltaro.Data.Entity;
					newChild.CopyFrom(originChild);
					children.Add(newChild);
					ConvertChildren(originChild.GetType(), childType, originChild, newChild);
				}
			}
		}
	}
}
