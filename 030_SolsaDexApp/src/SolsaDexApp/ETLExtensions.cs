// The engine's reflection helpers that ETLUpload and ETLDownload call as extensions and that are in no file of the tree:
// GetElement (the item type of a List<T> or array), InvokeMethod (a domain service's method called by its name) and
// AddObject (ETLBase and ETLDownload add their LJ_ETL_* rows to the SolsaDex DbContext by this ObjectContext name).
namespace SolsaDex.App.SolsaDexApp
{
    using System;
    using System.Linq;
    using System.Reflection;

    public static class ETLExtensions
    {
        public static Type GetElement(this Type type)
        {
            if (type.IsArray)
                return type.GetElementType();
            if (type.IsGenericType)
                return type.GetGenericArguments().First();
            return type;
        }

        public static object InvokeMethod(this object instance, string methodName, object[] args)
        {
            MethodInfo method = instance.GetType().GetMethods()
                .First(it => it.Name == methodName && it.GetParameters().Length == (args == null ? 0 : args.Length));
            return method.Invoke(instance, args);
        }

        public static void AddObject(this System.Data.Entity.DbContext context, object entity)
        {
            context.Set(entity.GetType()).Add(entity);
        }
    }
}
